/*
 * Produces lists of duty point search curves for a pump and an application, using the flex speed
 * calculation model types.
 */
using System.Collections.Generic;
using Jaltelio.Performance.FlexSpeedPump.Calculations.Model;
using Application = Jaltelio.Performance.FlexSpeedPump.Calculations.Model.Application;
using DutyPoint = Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.DutyPoint;
using Pump = Jaltelio.Performance.FlexSpeedPump.Calculations.Model.Pump;
using Jaltelio.Performance.PerformanceService.Extensions;
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;
using Jaltelio.Performance.FlexSpeedPump.Calculations;

namespace Jaltelio.Performance.PerformanceService.Interfaces
{
    public interface ICurveCalculationHelper
    {
        /// <summary>
        /// Works from a PumpResult that the caller already holds.
        /// </summary>
        List<DutyPointSearchCurve> GetIntervalCurves(
            Pump pump,
            Application application,
            PumpResult results);


        /// <summary>
        /// Takes the requested duty points in place of a finished result.
        /// </summary>
        List<DutyPointSearchCurve> GetDutyPointCurves(
            IEnumerable<DutyPoint> dutyPoints,
            Pump pump,
            Application application);
    }
}
