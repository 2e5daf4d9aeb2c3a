/*
 * Acts as the entry point for duty point searches: it builds its own dependencies, checks that the
 * service is usable, validates the request and then hands it to the search manager. The
 * configuration and SQLite database services are process-wide singletons, so every instance shares
 * one database and one set of settings. Failures are logged to that database and returned as
 * validation errors instead of exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Jaltelio.Performance.PerformanceService.Helpers;
using Jaltelio.Performance.PerformanceService.Interfaces;
using Jaltelio.Performance.PerformanceService.Managers;
using Jaltelio.Performance.PerformanceService.Model;
using Jaltelio.Performance.PerformanceService.Models;
using Jaltelio.Performance.PerformanceService.Services;

namespace Jaltelio.Performance.PerformanceService
{
    public class PerformanceService : IPerformanceService
    {
        private readonly IDutyPointSearchManager dutyPointSearchManager;
        private readonly IDutyPointRequestValidationHelper dutyPointRequestValidationHelper;
        private readonly IDatabaseService databaseService;
        private readonly IServiceValidationHelper serviceValidationHelper;
        private readonly IProductionConfigurationManager productConfigurationManager;


        /// <summary>
        /// Fetching the database singleton here creates the database file on first use. The same
        /// instance is passed to the validator, the configuration manager and the search manager,
        /// so all of them read and log to one file.
        /// </summary>
        public PerformanceService()
        {
            var configurationService = ConfigurationService.Instance;

            databaseService = SqliteAdoDatabaseService.Instance;

            dutyPointRequestValidationHelper = new DutyPointRequestValidationHelper();

            serviceValidationHelper = new ServiceValidationHelper(databaseService);

            productConfigurationManager = new ProductConfigurationManager(databaseService, new ProductConfigurationService(configurationService, databaseService));

            dutyPointSearchManager = new DutyPointSearchManager(databaseService, new ConfigurationCurveManagerFlexPump(new CurveCalculationHelper(), productConfigurationManager));
        }


        /// <summary>
        /// Checks run in order and stop at the first step that reports any error, so an unusable
        /// service is reported before the request is looked at.
        /// </summary>
        public DutyPointSearchResponse DutyPointSearch(DutyPointSearchRequest request)
        {
            try
            {
                var response = serviceValidationHelper.ValidateService();
                if (response.ValidationErrors.Any()) return response;

                response = dutyPointRequestValidationHelper.ValidateRequest(request);
                if (response.ValidationErrors.Any()) return response;

                return dutyPointSearchManager.DutyPointSearch(request);
            }
            catch (Exception e)
            {
                databaseService.AddLog("Error", e.Message + ":" + e.StackTrace);
                // Any exception, including one from the search itself, comes back as a single
                // validation error holding the message and stack trace.
                return new DutyPointSearchResponse { ValidationErrors = new List<string> { e.Message + ":" + e.StackTrace } };
            }
        }

        public string GetServiceVersion()
        {
            try
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
            catch (Exception e)
            {
                databaseService.AddLog("Error", e.Message + ":" + e.StackTrace);
                // An empty string signals that the version could not be read.
                return string.Empty;
            }
        }

        public void PopulateProductConfigurations()
        {
            // This call has no try/catch, so exceptions from the refresh reach the caller.
            productConfigurationManager.GetUpdatedConfigurations();
        }

    }
}
