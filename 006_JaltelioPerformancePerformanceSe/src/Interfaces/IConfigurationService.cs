/*
 * Reads named application settings, either as a string or as an integer.
 */
namespace Jaltelio.Performance.PerformanceService.Interfaces
{
    public interface IConfigurationService
    {
        string GetApplicationSettingString(string paramName);

        int GetApplicationSettingInt(string paramName);
    }
}
