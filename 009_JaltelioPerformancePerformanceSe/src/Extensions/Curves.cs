/*
 * Extension methods that convert and round power values on duty-point search curves. Each method
 * changes the curve objects in place and returns a sequence, so calls can be chained.
 */
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;
using System.Collections.Generic;
using System.Linq;

namespace Jaltelio.Performance.PerformanceService.Extensions
{
    public static class Curves
    {
        public static IEnumerable<DutyPointSearchCurve> RoundInputPowerToNear50W(this IEnumerable<DutyPointSearchCurve> curves)
        {
            foreach (var c in curves)
            {
                // Math.Round defaults to rounding halves to even. A P1 of 1374 W gives 27.48,
                // which rounds to 27 and becomes 1350 W, stored as 1.35. A P1 of 1325 W gives
                // 26.5, which rounds to 26 and becomes 1300 W.
                var roundedPower = System.Math.Round(c.P1 / 50, 0) * 50;
                var roundedSetPower = System.Math.Round(c.SetPower / 50, 0) * 50;

                c.P1 = roundedPower / 1000; // W -> kW
                // SetPower is rounded to 50 W but stays in watts here, unlike P1.
                c.SetPower = roundedSetPower;
            }

            return curves;
        }

        public static IEnumerable<DutyPointSearchCurve> RoundOutputPower(this IEnumerable<DutyPointSearchCurve> curves)
        {
            foreach (var c in curves)
            {
                c.P2 = System.Math.Round(c.P2 / 1000, 1); // W -> kW
                // A SetPower of 1234 W becomes 1.23 kW, while P2 keeps one decimal.
                c.SetPower = System.Math.Round(c.SetPower / 1000, 2);
            }

            return curves;
        }

        public static IEnumerable<DutyPointSearchCurve> ToKwFromWatt(this IEnumerable<DutyPointSearchCurve> curves)
        {
            // Materialising the curves once means the returned array holds the same objects that
            // were converted. Curves whose IsValid is false are returned unchanged.
            var cs = curves as DutyPointSearchCurve[] ?? curves.ToArray();
            foreach (var c in cs.Where(c => c.IsValid))
            {
                c.InputPower = c.InputPower.Select(p => p / 1000).ToArray();
                c.OutputPower = c.OutputPower.Select(p => p / 1000).ToArray();
            }

            return cs;
        }
    }
}
