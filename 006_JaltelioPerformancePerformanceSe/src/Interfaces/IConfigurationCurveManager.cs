/*
 * Attaches curves to a configuration for a given fluid. One overload works from duty points
 * together with a pump count and a coupling string; the other works from a list of operating shaft
 * powers.
 */
using System.Collections.Generic;
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;

namespace Jaltelio.Performance.PerformanceService.Interfaces
{
    public interface IConfigurationCurveManager
    {
        ConfigurationWithCurves GetConfigurationWithCurves(
            Configuration configuration,
            Fluid fluid,
            IEnumerable<DutyPoint> dutyPoints,
            int numberOfPumps,
            string pumpCoupling);

        ConfigurationWithCurves GetConfigurationWithCurves(
            Configuration configuration,
            Fluid fluid,
            IEnumerable<double> operatingShaftPowers);
    }
}
