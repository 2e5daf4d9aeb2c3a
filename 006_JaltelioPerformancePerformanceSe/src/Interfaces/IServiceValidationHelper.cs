/*
 * Checks the service's own state and reports it as a search response.
 */
using Jaltelio.Performance.PerformanceService.Model;

namespace Jaltelio.Performance.PerformanceService.Interfaces
{
    internal interface IServiceValidationHelper
    {
        DutyPointSearchResponse ValidateService();
    }
}
