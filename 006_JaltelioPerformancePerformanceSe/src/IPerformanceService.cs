/*
 * Declares the WCF service contract, through which clients can run a duty point search, read the
 * service version and trigger population of product configurations.
 */
using System.ServiceModel;
using Jaltelio.Performance.PerformanceService.Model;

namespace Jaltelio.Performance.PerformanceService
{
    [ServiceContract]
    public interface IPerformanceService
    {
        [OperationContract]
        DutyPointSearchResponse DutyPointSearch(DutyPointSearchRequest request);

        [OperationContract]
        string GetServiceVersion();

        [OperationContract]
        void PopulateProductConfigurations();
    }
}
