/*
 * Saves and reads product configurations by id as JSON, with a status and an installations string.
 * It marks one configuration as replaced by another id and writes update and general log entries.
 */
using Jaltelio.Performance.PerformanceService.Models;

namespace Jaltelio.Performance.PerformanceService.Interfaces
{
    public interface IDatabaseService
    {
        void SaveProductConfiguration(int id, string jsonString, int status, string installations);

        void UpdateProductConfiguration(int id, int replacedBy, int status);

        ProductConfigurationInternal GetProductConfiguration(int id);

        void LogProductConfigurationsUpdate(string status, string message, string assemblyFileVersion);

        UpdateLog GetLatestUpdateLog();

        void AddLog(string type, string message);
    }
}
