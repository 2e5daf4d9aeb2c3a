/*
 * Turns the latest update log entry into a service health result. When its Status is exactly
 * "Error", its Message becomes the single validation error; otherwise, including when there is no
 * log entry, the list comes back empty.
 */
using System.Collections.Generic;
using Jaltelio.Performance.PerformanceService.Interfaces;
using Jaltelio.Performance.PerformanceService.Model;

namespace Jaltelio.Performance.PerformanceService.Helpers
{
    public class ServiceValidationHelper : IServiceValidationHelper
    {
        private readonly IDatabaseService databaseService;

        public ServiceValidationHelper(IDatabaseService databaseService)
        {
            this.databaseService = databaseService;
        }

        public DutyPointSearchResponse ValidateService()
        {
            var searchResponse = new DutyPointSearchResponse
            {
                ValidationErrors = new List<string>()
            };

            var latestUpdateLog = this.databaseService.GetLatestUpdateLog();
            // The comparison is ordinal and case-sensitive, so a status of "error" is not
            // reported.
            if (latestUpdateLog != null && latestUpdateLog.Status == "Error")
            {
                searchResponse.ValidationErrors.Add(latestUpdateLog.Message);
            }

            return searchResponse;
        }
    }
}
