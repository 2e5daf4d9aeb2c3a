/*
 * Reports whether the service is usable by reading the latest update log from the database. When
 * that log's Status is "Error", its Message becomes the only validation error. Otherwise the error
 * list is empty, including when there is no log.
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
            var response = new DutyPointSearchResponse { ValidationErrors = new List<string>() };

            var log = this.databaseService.GetLatestUpdateLog();

            // This matches the ServiceStatus.Error.ToString() entry written by
            // ProductConfigurationManager on a version mismatch.
            if (log != null && log.Status == "Error")
            {
                response.ValidationErrors.Add(log.Message);
            }

            return response;
        }
    }
}
