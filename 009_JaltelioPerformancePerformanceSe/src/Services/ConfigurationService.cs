/*
 * Reads values from the application's appSettings through a lazily created singleton.
 */
using System;
using System.Configuration;
using Jaltelio.Performance.PerformanceService.Interfaces;

namespace Jaltelio.Performance.PerformanceService.Services
{
    public class ConfigurationService : IConfigurationService
    {
        #region Singleton
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the instance only once, even when the first
        /// accesses happen concurrently.
        /// </summary>
        private static readonly Lazy<ConfigurationService> lazy = new Lazy<ConfigurationService>(() =>
        {
            return new ConfigurationService();
        });

        public static ConfigurationService Instance { get { return lazy.Value; } }

        private ConfigurationService() {  }
        #endregion

        public int GetApplicationSettingInt(string paramName)
        {
            // A missing or empty setting yields 0. Any other text goes through int.Parse, which
            // throws for non-numeric values.
            return string.IsNullOrEmpty(ConfigurationManager.AppSettings[paramName]) ? 0 : int.Parse(ConfigurationManager.AppSettings[paramName]);
        }

        public string GetApplicationSettingString(string paramName)
        {
            // Returns null when the key is absent.
            return ConfigurationManager.AppSettings[paramName];
        }
    }
}
