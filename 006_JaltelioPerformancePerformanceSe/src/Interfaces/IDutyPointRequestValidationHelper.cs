/*
 * Checks a duty point search request and reports the outcome as a search response.
 */
using Jaltelio.Performance.PerformanceService.Model;

namespace Jaltelio.Performance.PerformanceService.Interfaces
{
    internal interface IDutyPointRequestValidationHelper
    {
        DutyPointSearchResponse ValidateRequest(DutyPointSearchRequest request);
    }
}
