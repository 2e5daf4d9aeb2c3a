/*
 * Refreshes product configurations and returns one configuration's JSON for a given installation.
 */
namespace Jaltelio.Performance.PerformanceService.Interfaces
{
    public interface IProductionConfigurationManager
    {
        void GetUpdatedConfigurations();

        string GetProductConfigurationJson(int productConfigurationId, string installation);
    }
}
