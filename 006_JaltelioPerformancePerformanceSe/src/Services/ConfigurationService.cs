/*
 * Reads application settings from the configuration file through one lazily created, shared
 * instance. Lazy's default mode creates it only once, even under concurrent first access.
 */
using System;
using System.Configuration;
using Jaltelio.Performance.PerformanceService.Interfaces;

namespace Jaltelio.Performance.PerformanceService.Services
{
    public class ConfigurationService : IConfigurationService
    {
        private static readonly Lazy<ConfigurationService> lazy = new Lazy<ConfigurationService>(() => new ConfigurationService());

        public static ConfigurationService Instance { get { return lazy.Value; } }

        private ConfigurationService()
        {
        }

        /// <summary>
        /// Returns 0 when the key is missing or empty. Any other value must parse as an integer, so
        /// text such as "abc" or a blank " " throws FormatException.
        /// </summary>
        public int GetApplicationSettingInt(string paramName)
        {
            if ( string.IsNullOrEmpty(ConfigurationManager.AppSettings[paramName])) {

                return 0;
            }
            return Int32.Parse(ConfigurationManager.AppSettings[paramName]);
        }

        /// <summary>
        /// Returns null when the key is missing.
        /// </summary>
        public string GetApplicationSettingString(string paramName)
        {
            return ConfigurationManager.AppSettings[paramName];
        }
    }
}
