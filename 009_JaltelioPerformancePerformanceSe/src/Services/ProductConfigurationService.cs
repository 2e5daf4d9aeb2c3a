/*
 * Fetches product configuration and installation data from a remote HTTP API whose base address
 * comes from app settings. One HttpClient, sending the process's default network credentials, is
 * reused for every request. Each public method logs failures through the database service and
 * returns an empty result instead of throwing. Callers therefore get an empty list or string both
 * for errors and for absent data.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Jaltelio.Performance.PerformanceService.Interfaces;
using Jaltelio.Performance.PerformanceService.Models;

namespace Jaltelio.Performance.PerformanceService.Services
{
    public class ProductConfigurationService : IProductConfigurationService
    {
        private readonly IConfigurationService configurationService;
        private readonly IDatabaseService databaseService;

        private HttpClient client;

        private readonly string poseidonApi = string.Empty;
        public ProductConfigurationService(IConfigurationService configurationService, IDatabaseService databaseService)
        {
            var handler = new HttpClientHandler()
            {
                Credentials = System.Net.CredentialCache.DefaultNetworkCredentials,
                PreAuthenticate = true
            };

            client = new HttpClient(handler);
            this.configurationService = configurationService;
            // Read once at construction, so a later settings change is not picked up by this
            // instance.
            poseidonApi = this.configurationService.GetApplicationSettingString("poseidonApi");
            this.databaseService = databaseService;
        }

        public async Task<List<ProductConfiguration>> GetProductionConfigurationList(DateTime filter)
        {
            var sw = new Stopwatch();
            sw.Start();

            try
            {
                // The URL-encoded filter selects approved configurations whose validFrom is later
                // than the given time and whose productType is one of two types. It asks for four
                // fields in grid mode, with up to 100000 rows in a single page.
                HttpResponseMessage response = await client.GetAsync(poseidonApi + "/ProductConfigurations/?filter=Status=%22Approved%22%20AND%20%20validFrom%20%3E%20"
                    + GetValidFromString(filter) + "%20AND%20(productType=%22StpmPump%22%20OR%20productType=%22MixerPump%22)&fields=ProductConfigurationId,installations,status,replacing&gridmode=true&pageSize=100000&api-version=1.0");
                response.EnsureSuccessStatusCode();
                string jsonString = await response.Content.ReadAsStringAsync();

                // Timing covers only the request and the body read, not deserialization.
                sw.Stop();

                return await Task.Run(() => JsonConvert.DeserializeObject<List<ProductConfiguration>>(jsonString));
            }
            catch (Exception e)
            {
                sw.Stop();
                databaseService.AddLog("Error", e.Message + ":" + e.StackTrace);
                return await Task.Run(() => new List<ProductConfiguration>());
            }
            finally
            {
                // Runs on both success and failure, so every call leaves an Info entry with the
                // elapsed time, after any Error entry.
                databaseService.AddLog("Info", string.Format("Product configurations fetched in {0} ms", sw.ElapsedMilliseconds));
            }
        }

        public async Task<string> GetProductionConfigurationData(int id)
        {
            try
            {
                HttpResponseMessage response = await client.GetAsync(String.Format("{0}/ProductConfigurations/GetCalculationDataItems/{1}", poseidonApi, id));
                response.EnsureSuccessStatusCode();
                string jsonString = await response.Content.ReadAsStringAsync();

                // The raw JSON is returned unparsed for the caller to interpret.
                return await Task.Run(() => jsonString);
            }
            catch (Exception e)
            {
                // Includes the id so that the failing configuration can be identified in the log.
                databaseService.AddLog("Error", String.Format("Error getting product configuration data for id {0}. {1}:{2}", id, e.Message, e.StackTrace));
                return await Task.Run(() => string.Empty);
            }
        }

        public async Task<List<Installation>> GetInstallationList()
        {
            try
            {
                HttpResponseMessage response = await client.GetAsync(poseidonApi + "/Installations");
                response.EnsureSuccessStatusCode();
                string jsonString = await response.Content.ReadAsStringAsync();

                return await Task.Run(() => JsonConvert.DeserializeObject<List<Installation>>(jsonString));
            }
            catch (Exception e)
            {
                databaseService.AddLog("Error", e.Message + ":" + e.StackTrace);
                return await Task.Run(() => new List<Installation>());
            }
        }

        /// <summary>
        /// Formats the time as DateTime(year,month,day,hour,minute,second) with unpadded numbers,
        /// so month 3, day 7 and second 5 appear as 3, 7 and 5. The DateTime's Kind is ignored.
        /// </summary>
        private string GetValidFromString(DateTime dateTime)
        {
            return string.Format("DateTime({0},{1},{2},{3},{4},{5})", dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
        }
    }
}
