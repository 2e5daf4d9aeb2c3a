/*
 * Maps paired flow and head samples to one computed value per pair. The values come from
 * iterators, so the argument checks run only when enumeration starts. Both methods pass each pair,
 * together with k, m and the constants array, to a helper: FitCurve uses bz and expects at least
 * 19 constants, while FitSimpleCurve uses bx and needs at least 11. Null or mismatched flow and
 * head arrays yield an empty sequence.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.LowLevel
{
    using System.Collections.Generic;

    using System.Linq;




    internal partial class FxP
    {
        public static IEnumerable<double> FitCurve(double[] flows, double[] heads, IEnumerable<double> parameters, double k, double m)

        {
            if (flows == null || heads == null || flows.Length != heads.Length)
                yield break;
            var constants = parameters?.ToArray();
            if (constants?.Length < 19) yield break;
            var index = 0;
            while (index < flows.Length)
            {
                yield return bz(flows[index], heads[index], k, m, constants);
                index++;
            }
        }

        public static IEnumerable<double> FitSimpleCurve(double[] flows, double[] heads, IEnumerable<double> parameters, double k, double m)

        {
            if (flows == null || heads == null || flows.Length != heads.Length)
                yield break;
            if (parameters == null) yield break;
            var constants = parameters.ToArray();
            if (constants.Length < 11) yield break;
            var index = 0;
            while (index < flows.Length)
            {
                yield return bx(flows[index], heads[index], k, m, constants);
                index++;
            }
        }
    } // class FxP
} // namespace
