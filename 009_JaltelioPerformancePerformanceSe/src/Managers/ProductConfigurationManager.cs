/*
 * Keeps the local store of product configurations in step with a remote product configuration
 * service and serves the stored JSON back out. GetUpdatedConfigurations asks the service for
 * configurations changed since the latest update log's timestamp. It checks the first one's
 * AssemblyFileVersion against the version recorded in that log, then downloads and saves each
 * configuration. A new Ok log entry with that version is written only when every download
 * succeeded. A version mismatch writes an Error entry instead, which ServiceValidationHelper then
 * reports. GetProductConfigurationJson follows ReplacedBy links from old configurations to one
 * approved for the installation.
 */
using Newtonsoft.Json;
using Jaltelio.Performance.PerformanceService.Interfaces;
using Jaltelio.Performance.PerformanceService.Model;
using Jaltelio.Performance.PerformanceService.Models;

namespace Jaltelio.Performance.PerformanceService.Managers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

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
                var updateLog = this.databaseService.GetLatestUpdateLog();
                // Wait blocks this thread, and any failure surfaces as an exception that the catch
                // below only logs. With no update log at all, reading Timestamp throws the same
                // way.
                var task = this.productConfigurationService.GetProductionConfigurationList(updateLog.Timestamp);

                task.Wait();
                var productConfigurationIds = task.Result;
                // When nothing has changed, no log entry is written and the same timestamp is
                // queried next time.
                if (productConfigurationIds.Count == 0) return;

                // Only the first configuration's version is checked. Its data is fetched here and
                // again during the downloads below.
                var version = this.GetProductConfigurationAssemblyFileVersion(productConfigurationIds.FirstOrDefault().ProductConfigurationId);
                // An empty recorded version skips the check. Empty downloaded data yields an empty
                // version, so against a recorded "x" it mismatches. The Error entry keeps the old
                // version, so the next run makes the same comparison.
                if (!string.IsNullOrEmpty(updateLog.AssemblyFileVersion) && updateLog.AssemblyFileVersion != version)
                {
                    //error
                    this.databaseService.LogProductConfigurationsUpdate(ServiceStatus.Error.ToString(), "The service needs to be updated immediately.", updateLog.AssemblyFileVersion);
                    return;
                }

                // All downloads start before any is awaited, so they run concurrently and each
                // saves on its own.
                var downloads = new List<Task<bool>>();
                foreach (var productConfiguration in productConfigurationIds)
                {
                    // The Ok entry below is written only when every download is stored, so a failed
                    // one is requested again on the next update.
                    downloads.Add(this.UpdateProductConfigurationData (productConfiguration));
                }

                if (Task.WhenAll(downloads).Result.Contains(false)) return;
                // The message is empty, and the version stored is the one read from the first
                // configuration.
                this.databaseService.LogProductConfigurationsUpdate(ServiceStatus.Ok.ToString(), string.Empty, version);
            }
            catch (Exception e)
            {
                this.databaseService.AddLog("Error", e.Message + ":" + e.StackTrace);
            }
        }

        public string GetProductConfigurationJson(int productConfigurationId, string installation)
        {
            return this.GetProductConfigurationJsonRecursive(productConfigurationId, installation);
        }

        private string GetProductConfigurationJsonRecursive(int productConfigurationId, string installation)
        {
            var productConfiguration = this.databaseService.GetProductConfiguration(productConfigurationId);
            
            // An approved configuration that is not listed for this installation falls through to
            // the empty string.
            if (productConfiguration.Status == ProductStatus.Approved && productConfiguration.Installations.Contains(installation))
            {
                return productConfiguration.JsonObject;
            }
            else if (productConfiguration.Status == ProductStatus.Old)
            {
                // A configuration with ID 10 that is old and replaced by 12, where 12 is approved
                // for the installation, yields the JSON of 12. An old configuration with no
                // replacement, or a replacement of 0, yields the empty string.
                if (productConfiguration.ReplacedBy.HasValue && productConfiguration.ReplacedBy.Value != 0)
                {
                    return this.GetProductConfigurationJsonRecursive(
                        productConfiguration.ReplacedBy.Value, 
                        installation);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// True when the configuration is stored; failures are logged and give false.
        /// </summary>
        private async Task<bool> UpdateProductConfigurationData(ProductConfiguration productConfiguration)
        {
            try
            {
                var result = await productConfigurationService.GetProductionConfigurationData(productConfiguration.ProductConfigurationId);
                // Empty data returns false without logging, which is enough to block the Ok entry.
                if (!string.IsNullOrEmpty(result))
                {
                    this.databaseService.SaveProductConfiguration(productConfiguration.ProductConfigurationId, result, productConfiguration.Status, productConfiguration.Installations);
                    if (productConfiguration.Replacing.HasValue)
                    {
                        // The configuration named in Replacing is updated with this
                        // configuration's ID and the fixed value 4.
                        this.databaseService.UpdateProductConfiguration(productConfiguration.Replacing.Value, productConfiguration.ProductConfigurationId, 4);
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                this.databaseService.AddLog("Error", e.Message + ":" + e.StackTrace);
            }

            return false;
        }

        private string GetProductConfigurationAssemblyFileVersion(int id)
        {
            var productConfigurationTask = this.productConfigurationService.GetProductionConfigurationData(id);
            productConfigurationTask.Wait();
            var productConfigurationJsonObject = productConfigurationTask.Result;
            if (string.IsNullOrEmpty(productConfigurationJsonObject)) return string.Empty;
            var jsonObject = JsonConvert.DeserializeObject<ProductConfigurationCalculationItem>(productConfigurationJsonObject);
            return jsonObject.AssemblyFileVersion;
        }
    }
}
