/*
 * Keeps the local store of product configurations in step with the product configuration service
 * and serves stored configurations as JSON. GetUpdatedConfigurations reads the latest update log
 * and fetches the configurations changed since its timestamp. It checks the assembly file version
 * found in the first one against the logged version, saves all of them concurrently, and writes an
 * Ok log entry only after every save succeeds. Service tasks are waited on synchronously.
 * GetProductConfigurationJson follows the ReplacedBy chain from an Old configuration to one
 * approved for the requested installation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Jaltelio.Performance.PerformanceService.Interfaces;
using Jaltelio.Performance.PerformanceService.Models;

namespace Jaltelio.Performance.PerformanceService.Managers
{
    public class ProductConfigurationManager : IProductionConfigurationManager
    {
        private readonly IDatabaseService databaseService;
        private readonly IProductConfigurationService productConfigurationService;

        public ProductConfigurationManager(IDatabaseService databaseService, IProductConfigurationService productConfigurationService)
        {
            this.databaseService = databaseService;
            this.productConfigurationService = productConfigurationService;
        }

        public void GetUpdatedConfigurations()
        {
            try
            {
                // Any exception from here on, including one from a missing log entry or a failed
                // service call, ends in the catch and is logged instead of thrown.
                var updateLog = this.databaseService.GetLatestUpdateLog();
                var productConfigTask = this.productConfigurationService.GetProductionConfigurationList(updateLog.Timestamp);
                productConfigTask.Wait();
                var productConfigurations = productConfigTask.Result;
                // With no changes no log entry is written, so the next run asks again from the
                // same timestamp.
                if (productConfigurations.Count == 0)
                {
                    return;
                }

                // Only the first configuration's data is fetched for its version. The check is
                // skipped when the log has no version; otherwise a mismatch writes an Error entry
                // keeping the logged version, and nothing is saved. With a logged version of 1.2
                // and empty data, the version read is empty, which differs, so Error is logged.
                var assemblyVersion = this.GetProductConfigurationAssemblyFileVersion(productConfigurations.FirstOrDefault().ProductConfigurationId);
                if (!string.IsNullOrEmpty(updateLog.AssemblyFileVersion) && updateLog.AssemblyFileVersion != assemblyVersion)
                {
                    this.databaseService.LogProductConfigurationsUpdate(ServiceStatus.Error.ToString(), "The service needs to be updated immediately.", updateLog.AssemblyFileVersion);
                    return;
                }

                var saves = new List<Task<bool>>();
                foreach (var productConfiguration in productConfigurations)
                {
                    // The Ok entry below is written only when every save succeeds, so a failed one
                    // is requested again on the next tick.
                    saves.Add(this.UpdateProductConfigurationData(productConfiguration));
                }

                // Blocks until all saves finish; a single false return skips the Ok entry.
                if (Task.WhenAll(saves).Result.Contains(false))
                {
                    return;
                }

                // The new entry records the version read from the service, which the next run
                // compares against.
                this.databaseService.LogProductConfigurationsUpdate(ServiceStatus.Ok.ToString(), string.Empty, assemblyVersion);
            }
            catch (Exception e)
            {
                this.databaseService.AddLog("Error", $"{e.Message}:{e.StackTrace}");
            }
        }

        public string GetProductConfigurationJson(int productConfigurationId, string installation)
        {
            return this.GetProductConfigurationJsonRecursive(productConfigurationId, installation);
        }

        /// <summary>
        /// Suppose configuration 10 is Old with ReplacedBy 12, and 12 is Approved with installation
        /// X listed; asking for 10 and X then returns the JSON of 12. An Approved configuration not
        /// listed for the installation returns an empty string and is not followed further.
        /// </summary>
        private string GetProductConfigurationJsonRecursive(int productConfigurationId, string installation)
        {
            var productConfiguration = this.databaseService.GetProductConfiguration(productConfigurationId);

            if (productConfiguration.Status == ProductStatus.Approved && productConfiguration.Installations.Contains(installation))
            {
                return productConfiguration.JsonObject;
            }

            if (productConfiguration.Status == ProductStatus.Old && productConfiguration.ReplacedBy.HasValue && productConfiguration.ReplacedBy.Value != 0)
            {
                return this.GetProductConfigurationJsonRecursive(productConfiguration.ReplacedBy.Value, installation);
            }

            return string.Empty;
        }

        /// <summary>
        /// True when the configuration is saved; exceptions are written to the log and give false.
        /// </summary>
        private async Task<bool> UpdateProductConfigurationData(ProductConfiguration productConfiguration)
        {
            try
            {
                var productConfigTask = await this.productConfigurationService.GetProductionConfigurationData(productConfiguration.ProductConfigurationId);

                // Empty data gives false without saving or logging.
                if (!string.IsNullOrEmpty(productConfigTask))
                {
                    this.databaseService.SaveProductConfiguration(productConfiguration.ProductConfigurationId, productConfigTask, productConfiguration.Status, productConfiguration.Installations);
                    if (productConfiguration.Replacing.HasValue)
                    {
                        // Runs after the save, so the replaced record is only updated, with this
                        // configuration's id and the value 4, once the new one is stored.
                        this.databaseService.UpdateProductConfiguration(productConfiguration.Replacing.Value, productConfiguration.ProductConfigurationId, 4);
                    }

                    return true;
                }
            }
            catch (Exception e)
            {
                this.databaseService.AddLog("Error", $"{e.Message}:{e.StackTrace}");
            }

            return false;
        }

        /// <summary>
        /// Blocks on the service call and reads AssemblyFileVersion from the JSON; empty data gives
        /// an empty string rather than an error.
        /// </summary>
        private string GetProductConfigurationAssemblyFileVersion(int id)
        {
            var productConfigTask = this.productConfigurationService.GetProductionConfigurationData(id);
            productConfigTask.Wait();
            var productConfigJson = productConfigTask.Result;
            if (string.IsNullOrEmpty(productConfigJson))
            {
                return string.Empty;
            }

            var productConfigurationCalcItem = JsonConvert.DeserializeObject<ProductConfigurationCalculationItem>(productConfigJson);
            return productConfigurationCalcItem.AssemblyFileVersion;
        }
    }
}
