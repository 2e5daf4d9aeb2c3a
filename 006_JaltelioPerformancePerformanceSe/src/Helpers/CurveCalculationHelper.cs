/*
 * Produces families of pump curves by running the pump calculator repeatedly with one Application
 * whose limits are changed between runs. GetIntervalCurves places five curves between an existing
 * minimum and maximum curve, stepping either speed or power at the pump depending on the
 * regulation type. GetDutyPointCurves makes one curve per requested duty point. Both write into
 * the Application they are given, so after a call it holds the settings of the last calculation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jaltelio.Performance.FlexSpeedPump.Calculations;
using Jaltelio.Performance.FlexSpeedPump.Calculations.Model;
using Jaltelio.Performance.PerformanceService.Extensions;
using Jaltelio.Performance.PerformanceService.Interfaces;
using Jaltelio.Performance.PerformanceService.Model;

namespace Jaltelio.Performance.PerformanceService.Helpers
{
    public class CurveCalculationHelper : ICurveCalculationHelper
    {
        /// <summary>
        /// Speed steps are kept to multiples of 10 and power steps to multiples of 50, and the five
        /// curves are passed indexes 1 to 5.
        /// </summary>
        public List<DutyPointSearchModel.DutyPointSearchCurve> GetIntervalCurves(FlexSpeedPump.Calculations.Model.Pump pump, Application application, PumpResult results)
        {
            var dpCurves = new List<DutyPointSearchModel.DutyPointSearchCurve>();
            var calculator = new PumpCalculator();
            // Create interval curves
            if (application.RegulationType == RegulationType.ConstantSpeed)
            {
                // topSpeed is the lowest speed on the max curve rounded down to 10, and botSpeed
                // the highest speed on the min curve rounded up, so the range lies inside both
                // curves. Dividing by six leaves room above the fifth step.
                var topSpeed = Math.Floor(results.MaxCurve.Speed.Min() / 10.0) * 10.0; // Round down
                var botSpeed = Math.Ceiling(results.MinCurve.Speed.Max() / 10.0) * 10.0; // Round up
                var intervalSpeed = (topSpeed - botSpeed) / 6.0;
                for (var i = 1; i <= 5; i++)
                {
                    // Five steps, each shifted up a quarter interval. Example: bot 1000, top 3000,
                    // interval about 333; i=1 gives 1000+333+83, rounded up to 1420. With i=5 the
                    // speed stays at or below topSpeed.
                    var speed = Math.Ceiling((botSpeed + (i * intervalSpeed) + (intervalSpeed / 4.0)) / 10d) * 10d; // round up
                    // RegulationType is already ConstantSpeed in this branch; MaxSpeed is what
                    // changes per step.
                    application.RegulationType = RegulationType.ConstantSpeed;
                    application.MaxSpeed = speed;
                    var newCurveResult = calculator.Calculate(pump, application);
                    dpCurves.Add(newCurveResult.ToDpSearchCurve(i, application.FluidType != FluidType.None));
                }
            }
            else
            {
                // Power at the pump position is used: the lowest value on the max curve rounded
                // down to 50, and the highest on the min curve rounded up to 50.
                var topPower = Math.Floor(results.MaxCurve.PowerAtPosition[PowerPosition.Pump].Min() / 50d) * 50d;
                var botPower = Math.Ceiling(results.MinCurve.PowerAtPosition[PowerPosition.Pump].Max() / 50d) * 50d;
                // The interval is floored to a multiple of 50. Bot 1000 and top 4000 give 500, so
                // step 1 is 1000+500+125 = 1625, rounded up to 1650, and step 5 is 3650. A range
                // under 300 gives interval 0 and puts all five curves at botPower.
                var interval = Math.Floor((topPower - botPower) / 6d / 50d) * 50d;
                for (var i = 1; i < 6; i++)
                {
                    var maxPower = Math.Ceiling((botPower + (i * interval) + (interval / 4.0)) / 50d) * 50d; // round up
                    // RegulationType is left untouched here, so the calculation runs with whatever
                    // non-constant regulation the caller set.
                    application.Position = PowerPosition.Pump;
                    application.MaxPowerAtPosition = maxPower;
                    var newCurveResult = calculator.Calculate(pump, application);
                    dpCurves.Add(newCurveResult.ToDpSearchCurve(i, application.FluidType != FluidType.None));
                }
            }

            return dpCurves;
        }

        /// <summary>
        /// Duty points are numbered from 0 here, unlike the interval curves. Each curve is
        /// calculated from the same Application with only its DutyPoint replaced.
        /// </summary>
        public List<DutyPointSearchModel.DutyPointSearchCurve> GetDutyPointCurves(IEnumerable<DutyPointSearchModel.DutyPoint> dutyPoints, FlexSpeedPump.Calculations.Model.Pump pump, Application application)
        {
            var dpCurves = new List<DutyPointSearchModel.DutyPointSearchCurve>();

            // An empty input returns an empty list without creating a calculator.
            if (!dutyPoints.Any())
            {
                return new List<DutyPointSearchModel.DutyPointSearchCurve>();
            }

            var calculator = new PumpCalculator();
            var i = 0;
            foreach (var dutyPoint in dutyPoints)
            {
                // The fourth value of every DutyPoint is 0; only flow, total head and static head
                // come from the request.
                application.DutyPoint = new DutyPoint(dutyPoint.Flow, dutyPoint.TotalHead, dutyPoint.StaticHead, 0d);
                var newCurveResult = calculator.Calculate(pump, application);
                dpCurves.Add(newCurveResult.ToDpSearchCurve(dutyPoint, i, application.FluidType != FluidType.None));
                i++;
            }
            return dpCurves;
        }
    }
}
