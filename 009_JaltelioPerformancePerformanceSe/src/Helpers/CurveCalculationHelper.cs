/*
 * Builds curve sets for the duty-point search by running a PumpCalculator repeatedly against one
 * Application. GetIntervalCurves takes an existing min/max result and computes five intermediate
 * curves between them. It limits speed or input power, depending on the regulation type.
 * GetDutyPointCurves runs one calculation per requested duty point. Both methods overwrite
 * properties on the Application passed in, so the caller's object keeps the values from the last
 * run. Each result becomes a DutyPointSearchCurve, flagged when the fluid is not clean water.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jaltelio.Performance.FlexSpeedPump.Calculations;
using Jaltelio.Performance.FlexSpeedPump.Calculations.Model;
using Jaltelio.Performance.PerformanceService.Extensions;
using Jaltelio.Performance.PerformanceService.Interfaces;
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;

namespace Jaltelio.Performance.PerformanceService.Helpers
{
    public class CurveCalculationHelper : ICurveCalculationHelper
    {
        public List<DutyPointSearchCurve> GetIntervalCurves(Pump pump, Application application, PumpResult results)
        {
            var intervalResults = new List<DutyPointSearchCurve>();

            var engine = new PumpCalculator();

            if (application.RegulationType == RegulationType.Speed)
            {
                // Speeds are snapped inward to multiples of 10, e.g. max 2987 gives 2980 and min
                // 1503 gives 1510, so step = (2980 - 1510) / 6 = 245.
                var maxSpeedMax = Math.Floor(results.MaxCurve.Speed.Min() / 10) * 10;
                // The lowest speed on the max curve and the highest on the min curve bound the
                // range. An empty Speed sequence makes Min or Max throw.
                var minSpeedMin = Math.Ceiling(results.MinCurve.Speed.Max() / 10) * 10;
                var step = (maxSpeedMax - minSpeedMin) / 6;

                // Five runs, indexed 1 to 5. With the quarter-step offset, i = 5 gives
                // ceil(2796.25 / 10) * 10 = 2800, still under 2980.
                for (var i = 1; i <= 5; i++)
                {
                    // Each limit is pushed a quarter step up and rounded up to 10; with the
                    // numbers above, i = 1 gives ceil(1816.25 / 10) * 10 = 1820.
                    var newMin = Math.Ceiling((minSpeedMin + (i * step) + step / 4) / 10) * 10;

                    application.RegulationType = RegulationType.Speed;
                    application.MaxSpeed = newMin;

                    var calc = engine.Calculate(pump, application);
                    var curve = calc.ToDpSearchCurve(i, application.FluidType != FluidType.CleanWater);
                    intervalResults.Add(curve);
                }
            }
            else
            {
                // The same scheme works on a 50 W grid, and the step itself is floored to 50. A
                // max of 3020 gives 3000, a min of 1010 gives 1050, and step = floor(6.5) * 50 =
                // 300. Then i = 1 gives ceil(1425 / 50) * 50 = 1450.
                var maxPowerMax = Math.Floor(results.MaxCurve.PowerAtPosition[PowerPosition.Input] .Min() / 50) * 50;
                var minPowerMin = Math.Ceiling(results.MinCurve.PowerAtPosition[PowerPosition.Input].Max() / 50) * 50;
                var step = Math.Floor((maxPowerMax - minPowerMin) / 6 / 50) * 50;

                for (var i = 1; i < 6; i++)
                {
                    var newMin = Math.Ceiling((minPowerMin + (i * step) + step / 4) / 50) * 50;

                    // RegulationType is left as it came in. Only Position and MaxPowerAtPosition
                    // change on each run.
                    application.Position = PowerPosition.Input;
                    application.MaxPowerAtPosition = newMin;
                    var calc = engine.Calculate(pump, application);
                    var curve = calc.ToDpSearchCurve(i, application.FluidType != FluidType.CleanWater);
                    intervalResults.Add(curve);
                }
            }

            return intervalResults;
        }

        public List<DutyPointSearchCurve> GetDutyPointCurves(
            IEnumerable<Model.DutyPointSearchModel.DutyPoint> dutyPoints,
            Pump pump,
            Application application)
        {
            var curves = new List<DutyPointSearchCurve>();
            // Empty input returns an empty list before any engine is created.
            if (!dutyPoints.Any()) return new List<DutyPointSearchCurve>();

            var engine = new PumpCalculator();
            int i = 0;
            foreach (var d in dutyPoints)
            {
                // StaticHead is passed through from the request.
                application.DutyPoint = new FlexSpeedPump.Calculations.Model.DutyPoint(d.Flow, d.TotalHead, d.StaticHead, 0);

                var pumpResult = engine.Calculate(pump, application);
                // Indices start at 0 here, while the interval curves start at 1.
                curves.Add(pumpResult.ToDpSearchCurve(d, i++, application.FluidType != FluidType.CleanWater));
            }

            return curves;
        }
    }
}
