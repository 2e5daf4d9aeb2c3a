/*
 * Fetches product configurations asynchronously: a list filtered by a date, and the data of a
 * single configuration by id as a string.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jaltelio.Performance.PerformanceService.Models;

namespace Jaltelio.Performance.PerformanceService.Interfaces
{
    public interface IProductConfigurationService
    {
        Task<List<ProductConfiguration>> GetProductionConfigurationList(DateTime filter);

        Task<string> GetProductionConfigurationData(int id);
    }
}
