/*
 * Answers the Documents Thrift calls. Each call counts itself under DocumentsCalls, runs inside a
 * StopwatchEx timing scope and checks the caller's API key. It then either maps the Thrift request
 * to REST, sends it through a Client configured from the metadata's config name and maps the reply
 * back, or, for downloads and download status, passes the request to FileDownloads. Document
 * metadata also gets the client's download URL prefix, so links in the result point at the same
 * configured service. FendeVexException leaves each method as thrown, and other exceptions are
 * wrapped with the failing method's name.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Ralvotix.Utils;
using MineVan;
using MineVan.Documents;

namespace FendeVex.Documents
{
    /// THRIFT inteface.
    public class HandlerImpl : MineVan.Documents.Documents.IAsync
    {
        private static bool ValidateApiKey(MetaData meta)
        {
            return MetaHandler.ValidateApiKey(meta, AllowOldClients.Forbidden);
        }

        /// <summary>
        /// The URL and the Authorization credentials both come from Config under the same config
        /// name, and a fresh Client is made for each request.
        /// </summary>
        private Client MakeClient(MetaData meta)
        {
            string config = MetaHandler.ExtractConfigName(meta);
            var apiInfo = Config.ApiURL.Documents(config);

            Client rv = new Client(apiInfo);
            rv.AddHeader("Accept", "application/json");
            rv.AddHeader("Authorization", CreateAuthHeader(config));
            return rv;
        }

        /// <summary>
        /// Builds the Basic authentication value. User "u" with password "p" becomes "u:p", then
        /// ASCII bytes, then Base64 "dTpw", giving "Basic dTpw". Encoding.ASCII first turns any
        /// non-ASCII character into '?'.
        /// </summary>
        private string CreateAuthHeader(string config)
        {
            NetworkCredential cred = Config.ApiCredentials.Documents(config);
            string credentials = String.Format("{0}:{1}", cred.UserName, cred.Password);
            string b64cred = Convert.ToBase64String(Encoding.ASCII.GetBytes(credentials));
            return "Basic " + b64cred;
        }

        /// <summary>
        /// Returns the Client's API version constant without contacting the REST service. Because
        /// the method is not async, an exception escapes synchronously instead of inside a task.
        /// </summary>
        public Task<string> GetServiceVersionAsync(MetaData meta, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DocumentsCalls);
                using (new StopwatchEx(this, "GetServiceVersionAsync", 500))
                {
                    ValidateApiKey(meta);
                    return Task.FromResult(Client.APIVERSION);
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "GetServiceVersionAsync"); }
        }

        public async Task<DocumentMetaData> GetDocumentMetaDataAsync(MetaData meta, GetDocumentMetaData request, CancellationToken cancel = default(CancellationToken))
        {
            // FendeVexException passes through unchanged. Anything else is repackaged under this
            // method's name.
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DocumentsCalls);
                using (new StopwatchEx(this, "GetDocumentMetaDataAsync", 500))
                {
                    ValidateApiKey(meta);
                    var input = ThriftToREST.GetDocumentMetaData(request);
                    Client client = MakeClient(meta);
                    using (var output = await client.GetDocumentMetaDataAsync(input, cancel))
                    {
                        // The prefix is read from the same client that made the request, so it
                        // matches the URL chosen by the config name.
                        return await RESTToThrift.DocumentMetaDataAsync(output.Response, client.GetDownloadUrlPrefix());
                    }
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "GetDocumentMetaDataAsync"); }
        }

        public async Task<CategoryInfo> GetCategoryInfoAsync(MetaData meta, GetCategoryInfo request, CancellationToken cancel = default(CancellationToken))
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DocumentsCalls);
                using (new StopwatchEx(this, "GetCategoryInfoAsync", 500))
                {
                    ValidateApiKey(meta);
                    var input = ThriftToREST.GetCategoryInfo(request);
                    Client client = MakeClient(meta);
                    // The REST call for categories backs this Thrift method. The output is
                    // disposed only after the conversion has finished reading its Response.
                    using (var output = await client.GetCategoriesAsync(input, cancel))
                    {
                        return await RESTToThrift.CategoryInfoAsync(output.Response);
                    }
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "GetCategoryInfoAsync"); }
        }

        /// <summary>
        /// Skips MakeClient entirely, so no REST credentials are attached. Only the request and the
        /// cancellation token are passed on to FileDownloads.
        /// </summary>
        public async Task<DownloadResult> DownloadSingleFileAsync(MetaData meta, DownloadSingleFile request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DocumentsCalls);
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
                // The call is counted under DocumentsCalls before the key check, so status queries
                // that fail later are counted too.
                ServerVars.IncrementCounter(ServerVars.Counter.DocumentsCalls);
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
