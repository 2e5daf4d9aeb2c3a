/*
 * Issues GET queries against the document, category and language endpoints under the PLM path of
 * one server, turning a request dictionary into a query string and returning the raw HttpResult.
 * It also builds the absolute prefix that RESTToThrift joins with a document ID to form each
 * DownloadURL. Init, called by both constructors, creates the Http instance that AddHeader and all
 * queries rely on.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace FendeVex.Documents
{
    internal class Client
    {
        private Http http;

        private string server;
        private UInt16 port;

        internal static string APIVERSION
        {
            get
            {
                return "(call not supported by service)";
            }
        }

        public Client(string server, UInt16 port = 0)
        {
            Init(server, port);
        }

        /// <summary>
        /// Copies only server and port, so headers added to source are not carried into the new
        /// Http instance.
        /// </summary>
        public Client(Client source)
        {
            Init(source.server, source.port);
        }

        internal void AddHeader(string key, string value)
        {
            http.AddHeader(key, value);
        }

        private void Init(string server, UInt16 port)
        {
            this.server = server;
            this.port = port;
            http = new Http(server, port);
        }

        private string MakeUrl(string sEndpoint, string sArgs)
        {
            if(string.IsNullOrEmpty(sArgs))
                return string.Format("{0}/{1}", "PLM", sEndpoint);
            return string.Format("{0}/{1}?{2}", "PLM", sEndpoint, sArgs);
        }

        private string ArgsToUrlParams(Dictionary<string, string> request)
        {
            if(request == null || request.Count == 0)
                return string.Empty;
            var lsParams = new List<string>();
            foreach(var e in request)
            {
                lsParams.Add(string.Format("{0}={1}", Uri.EscapeDataString(e.Key), Uri.EscapeDataString(e.Value)));
            }
            return string.Join("&", lsParams);
        }

        internal async Task<HttpResult> GetDocumentByIDAsync(Dictionary<string, string> request, CancellationToken cancel)
        {
            // The ID entry becomes a path segment; a missing ID key throws KeyNotFoundException.
            string sUrl = MakeUrl("Documents/" + request["ID"], string.Empty);
            return await http.QueryAsync(sUrl, cancel);
        }

        internal string GetDownloadUrlPrefix()
        {
            // Port 0, the constructor default, leaves the port out: server S with port 8080 gives
            // S:8080/PLM/Documents/, and with port 0 gives S/PLM/Documents/.
            string sPrefix = server;
            if(port != UInt16.MinValue)
                sPrefix += ":" + port.ToString();
            // Passing null takes MakeUrl's no-query branch, so no question mark appears before the
            // trailing slash.
            return sPrefix + "/" + MakeUrl("Documents", null) + "/";
        }

        internal async Task<HttpResult> GetDocumentMetaDataAsync(Dictionary<string, string> request, CancellationToken cancel)
        {
            // An empty or null request yields PLM/Documents with no query string.
            string sUrl = MakeUrl("Documents", ArgsToUrlParams(request));
            return await http.QueryAsync(sUrl, cancel);
        }

        internal async Task<HttpResult> GetCategoriesAsync(Dictionary<string, string> request, CancellationToken cancel)
        {
            string sUrl = MakeUrl("Categories", ArgsToUrlParams(request));
            return await http.QueryAsync(sUrl, cancel);
        }

        internal async Task<HttpResult> GetLanguagesAsync(Dictionary<string, string> request, CancellationToken cancel)
        {
            string sUrl = MakeUrl("Languages", ArgsToUrlParams(request));
            return await http.QueryAsync(sUrl, cancel);
        }
    }
}
