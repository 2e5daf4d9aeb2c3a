/*
 * Serves the DimDrawings Thrift calls by checking the caller's API key, turning each Thrift
 * request into a REST request, sending it through a Client built from the configuration named in
 * the call's metadata, and converting the REST response back into Thrift types. Every public
 * method has the same shape: it bumps the DimDrawings call counter, times the work inside a
 * StopwatchEx scope, validates the key, and then does the call. Download and status calls skip the
 * REST client and hand the request to FileDownloads. FendeVexException leaves each method
 * unchanged, and any other exception is repackaged with the method's name.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Ralvotix.Utils;
using MineVan;
using MineVan.DimDrawings;

namespace FendeVex.DimDrawings
{
    /// THRIFT inteface.
    public class HandlerImpl : MineVan.DimDrawings.DimDrawings.IAsync
    {
        private static bool ValidateApiKey(MetaData meta)
        {
            return MetaHandler.ValidateApiKey(meta, AllowOldClients.Forbidden);
        }

        /// <summary>
        /// A new Client is built for each request. The config name taken from the metadata picks
        /// both the API URL and the credentials, so a single call never mixes the endpoint of one
        /// config with the account of another.
        /// </summary>
        private Client MakeClient(MetaData meta)
        {
            string config = MetaHandler.ExtractConfigName(meta);
            var apiInfo = Config.ApiURL.DimDrawings(config);

            Client rv = new Client(apiInfo);
            rv.AddHeader("Accept", "application/json");
            rv.AddHeader("Authorization", CreateAuthHeader(config));
            return rv;
        }

        /// <summary>
        /// Builds an HTTP Basic value. For user "u" and password "p", the string "u:p" is
        /// ASCII-encoded and Base64-encoded, giving "Basic dTpw". Encoding.ASCII turns any
        /// non-ASCII character into '?' before encoding.
        /// </summary>
        private string CreateAuthHeader(string config)
        {
            NetworkCredential cred = Config.ApiCredentials.DimDrawings(config);
            string credentials = String.Format("{0}:{1}", cred.UserName, cred.Password);
            string b64cred = Convert.ToBase64String(Encoding.ASCII.GetBytes(credentials));
            return "Basic " + b64cred;
        }

        /// <summary>
        /// This method is not async, so anything thrown before Task.FromResult reaches the caller
        /// directly rather than inside a faulted task.
        /// </summary>
        public Task<string> GetServiceVersionAsync(MetaData meta, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DimDrawingsCalls);
                using (new StopwatchEx(this, "GetServiceVersionAsync", 500))
                {
                    ValidateApiKey(meta);
                    return Task.FromResult(Client.APIVERSION);
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "GetServiceVersionAsync"); }
        }

        public async Task<DrawingMetaData> GetDrawingMetaDataAsync(MetaData meta, GetDrawingMetaData request, CancellationToken cancel)
        {
            // FendeVexException is rethrown as is. Other exceptions are wrapped under this
            // method's name.
            try
            {
                // The counter goes up before validation, so calls that later fail are still
                // counted.
                ServerVars.IncrementCounter(ServerVars.Counter.DimDrawingsCalls);
                using (new StopwatchEx(this, "GetDrawingMetaDataAsync", 500))
                {
                    ValidateApiKey(meta);
                    var input = ThriftToREST.GetDrawingMetaData(request);
                    Client client = MakeClient(meta);
                    // The conversion is awaited inside the using block so the REST result stays
                    // undisposed until its Response has been read.
                    using (var result = await client.GetDrawingMetaDataAsync(input, cancel))
                    {
                        return await RESTToThrift.DrawingMetaDataAsync(result.Response);
                    }
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "GetDrawingMetaDataAsync"); }
        }

        public async Task<SingleDrawing> GetDrawingByUfidAsync(MetaData meta, GetDrawingByUfid request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DimDrawingsCalls);
                using (new StopwatchEx(this, "GetDrawingByUfidAsync", 500))
                {
                    ValidateApiKey(meta);
                    var input = ThriftToREST.GetDrawingByUfid(request);
                    Client client = MakeClient(meta);
                    using (var result = await client.GetDrawingByUfidAsync(input, cancel))
                    {
                        return await RESTToThrift.DrawingByUfidAsync(result.Response);
                    }
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "GetDrawingByUfidAsync"); }
        }

        /// <summary>
        /// Uses the same validation as the helper, but no Client is built. FileDownloads gets only
        /// the request and the token, so the metadata's config name plays no part here.
        /// </summary>
        public async Task<DownloadResult> DownloadSingleFileAsync(MetaData meta, DownloadSingleFile request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DimDrawingsCalls);
                using (new StopwatchEx(this, "DownloadSingleFileAsync", 1000))
                {
                    MetaHandler.ValidateApiKey(meta, AllowOldClients.Forbidden);
                    return await FileDownloads.DownloadSingleFileAsync(request, cancel);
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "DownloadSingleFileAsync"); }
        }

        public async Task<DownloadResult> QueryPendingDownloadStatusAsync(MetaData meta, QueryPendingDownloadStatus request, CancellationToken cancel = default(CancellationToken))
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DimDrawingsCalls);
                using (new StopwatchEx(this, "QueryPendingDownloadStatusAsync", 500))
                {
                    MetaHandler.ValidateApiKey(meta, AllowOldClients.Forbidden);
                    return await FileDownloads.QueryPendingDownloadStatusAsync(request, cancel);
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "QueryPendingDownloadStatusAsync"); }
        }
    }
}
