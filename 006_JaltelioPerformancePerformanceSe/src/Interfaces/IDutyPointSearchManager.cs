/*
 * Runs a duty point search, taking a request and returning its response.
 */
using Jaltelio.Performance.PerformanceService.Model;

namespace Jaltelio.Performance.PerformanceService.Interfaces
{
    public interface IDutyPointSearchManager
    {
        DutyPointSearchResponse DutyPointSearch(DutyPointSearchRequest request);
    }
}
