/*
 * Drives the periodic product configuration update. SetupTimer reads an interval in milliseconds
 * from the "intervalMs" setting, then starts a System.Timers.Timer whose Elapsed event calls
 * GetUpdatedConfigurations. Nothing runs until SetupTimer is called, and each call adds another
 * timer.
 */
using Jaltelio.Performance.PerformanceService.Interfaces;
using System;

namespace Jaltelio.Performance.PerformanceService.Managers
{
    public class TimerManager : ITimerManager
    {
        private readonly IProductionConfigurationManager productConfigurationManager;
        private readonly IConfigurationService configurationService;
        private readonly IDatabaseService databaseService;
        private System.Timers.Timer timer;

        public TimerManager(IConfigurationService configurationService, IDatabaseService databaseService, IProductionConfigurationManager productConfigurationManager)
        {
            this.configurationService = configurationService;
            this.databaseService = databaseService;
            this.productConfigurationManager = productConfigurationManager;
        }

        public void SetupTimer()
        {
            try
            {
                var interval = this.configurationService.GetApplicationSettingInt("intervalMs");
                // The timer is kept in a field so it stays referenced. An interval of zero or less
                // makes the constructor throw, and the catch below only logs it, leaving no timer
                // running.
                this.timer = new System.Timers.Timer(interval);
                this.timer.Elapsed += this.OnTimedEvent;
                this.timer.Enabled = true;
            }
            catch (Exception e)
            {
                this.databaseService.AddLog("Error", e.Message + ":" + e.StackTrace);
            }
        }

        /// <summary>
        /// Elapsed is raised on a thread-pool thread and repeats by default. An update that takes
        /// longer than the interval can overlap the next one.
        /// </summary>
        private void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            this.productConfigurationManager.GetUpdatedConfigurations();
        }
    }
}
