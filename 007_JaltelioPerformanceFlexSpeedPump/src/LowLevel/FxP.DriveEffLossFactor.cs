/*
 * Lazily computes one drive efficiency per (xDrv, yDrv) pair through GetDriveEfficiency, yielding
 * an empty sequence when either array is null, the lengths differ, or fewer than 11 loss factors
 * are given.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jaltelio.Performance.FlexSpeedPump.Calculations.LowLevel
{
	internal partial class FxP
	{
        /// <summary>
        /// As an iterator, none of these checks run until the caller starts enumerating the result.
        /// </summary>
        public static IEnumerable<double> GetDriveEffLossFactor(double[] xDrv, double[] yDrv, IEnumerable<double> driveEfficiencies, int numberOfKnotPoints, IEnumerable<double> effLossFactor)
        {
            if (xDrv == null || yDrv == null || xDrv.Length != yDrv.Length)
            {
                yield break;
            }
            
            if(effLossFactor == null)
            {
                yield break;
        }

            // The factors are materialized once, so every pair shares the same array.
            double[] effLossFactorArray = effLossFactor.ToArray();

            if(effLossFactorArray.Length < 11)
            {
                yield break;
            }

            for (int i = 0; i < xDrv.Length; i++)
            {
                yield return GetDriveEfficiency(xDrv[i], yDrv[i], driveEfficiencies, numberOfKnotPoints, effLossFactorArray);
            }
        }
	}
}
