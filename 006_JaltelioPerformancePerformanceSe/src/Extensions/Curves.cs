/*
 * Post-processes duty point search curves in place for output: power values are rounded to 50 W
 * steps, converted from watts to kilowatts and rounded to fixed decimals. Each method changes the
 * curve objects it enumerates and hands back a sequence, so the calls can be chained.
 */
using System;
using System.Linq;
using Jaltelio.Performance.PerformanceService.Model;

namespace Jaltelio.Performance.PerformanceService.Extensions
{
    public static class Curves
    {
        /// <summary>
        /// Changes are made on the objects yielded by curves and the same sequence is returned.
        /// They only stick if enumerating it again yields those same objects, as a list or array
        /// does.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<DutyPointSearchModel.DutyPointSearchCurve> RoundInputPowerToNear50W(
            this System.Collections.Generic.IEnumerable<DutyPointSearchModel.DutyPointSearchCurve> curves)
        {
            foreach (var curve in curves)
            {
                // Math.Round without a mode rounds halves to even: P1 1234 gives 24.68, then 25,
                // then 1250; P1 1225 gives 24.5, then 24, then 1200.
                var p1 = Math.Round((curve.P1 / 50) , 0) * 50;
                var setPower = Math.Round((curve.SetPower / 50), 0) * 50;

                // Only P1 is scaled to kilowatts here, so 1250 W is stored as 1.25 while SetPower
                // stays in watts.
                curve.P1 = p1 / 1000;
                curve.SetPower = setPower;
            }

            return curves;
        }

        public static System.Collections.Generic.IEnumerable<DutyPointSearchModel.DutyPointSearchCurve> RoundOutputPower(
            this System.Collections.Generic.IEnumerable<DutyPointSearchModel.DutyPointSearchCurve> curves)
        {
            foreach (var curve in curves)
            {
                // P2 of 2345 W becomes 2.3 kW; a SetPower of 1250 becomes 1.25.
                curve.P2 = Math.Round(curve.P2 / 1000, 1);
                curve.SetPower = Math.Round(curve.SetPower / 1000, 2);
            }

            return curves;
        }

        public static System.Collections.Generic.IEnumerable<DutyPointSearchModel.DutyPointSearchCurve> ToKwFromWatt(
            this System.Collections.Generic.IEnumerable<DutyPointSearchModel.DutyPointSearchCurve> curves)
        {
            // Materialised once so the returned array holds the changed objects even for a lazy
            // input; an array input is reused as is. Curves whose IsValid is false keep their
            // values in watts.
            var curvesArray = curves as DutyPointSearchModel.DutyPointSearchCurve[] ?? curves.ToArray();
            foreach (var curve in curvesArray.Where(c => c.IsValid))
            {
                curve.InputPower = curve.InputPower.Select(p => p / 1000).ToArray();
                curve.OutputPower = curve.OutputPower.Select(p => p / 1000).ToArray();
            }

            return curvesArray;
        }
    }
}
