/*
 * Starts a repeating timer whose interval in milliseconds comes from the intervalMs application
 * setting, and runs a configuration update on each tick. The first update runs after one full
 * interval, not at setup. A failure while reading the setting or creating the timer is logged and
 * leaves no timer running.
 */
using System;
using System.Timers;
using Jaltelio.Performance.PerformanceService.Interfaces;

namespace Jaltelio.Performance.PerformanceService.Managers
{

    public class TimerManager : ITimerManager
    {
        private readonly IProductionConfigurationManager productConfigurationManager;
        private readonly IConfigurationService configurationService;
        private readonly IDatabaseService databaseService;
        private Timer timer;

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
                var intervalMs = this.configurationService.GetApplicationSettingInt("intervalMs");
                // System.Timers.Timer repeats by default and raises Elapsed on pool threads, so an
                // update that outlasts the interval can overlap the next one. A zero or negative
                // interval throws here and is logged.
                this.timer = new Timer(intervalMs);
                this.timer.Elapsed += this.OnTimedEvent;
                this.timer.Enabled = true;
            }
            catch (Exception e)
            {
                this.databaseService.AddLog("Error", $"{e.Message}:{e.StackTrace}");
            }
        }

        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            this.productConfigurationManager.GetUpdatedConfigurations();
        }
    }
}
