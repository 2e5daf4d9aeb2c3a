/*
 * Issues GET queries against the drawing endpoints under the PLM/XGV path of one server, passing
 * request values as a string dictionary and returning the raw HttpResult. Both constructors go
 * through Init, which must run before AddHeader or any query because it creates the Http instance.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using FendeVex.DimDrawings;

namespace FendeVex.DimDrawings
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
        /// Only server and port are copied, so the new Http instance starts without any headers
        /// added to source through AddHeader.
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

        /// <summary>
        /// For example, ("Drawings", "a=1") gives PLM/XGV/Drawings?a=1, while null or empty args
        /// drop the question mark.
        /// </summary>
        private string MakeUrl(string sEndpoint, string sArgs)
        {
            if(string.IsNullOrEmpty(sArgs))
                return string.Format("{0}/{1}", "PLM/XGV", sEndpoint);
            return string.Format("{0}/{1}?{2}", "PLM/XGV", sEndpoint, sArgs);
        }

        private string ArgsToUrlParams(Dictionary<string, string> request)
        {
            if(request == null || request.Count == 0)
                return string.Empty;
            var lsParams = new List<string>();
            foreach(var e in request)
            {
                // Keys and values are percent-escaped, so a ufid entry of A B becomes ufid=A%20B;
                // a null value makes EscapeDataString throw.
                lsParams.Add(string.Format("{0}={1}", Uri.EscapeDataString(e.Key), Uri.EscapeDataString(e.Value)));
            }
            return string.Join("&", lsParams);
        }

        internal async Task<HttpResult> GetDrawingByUfidAsync(Dictionary<string, string> request, CancellationToken cancel)
        {
            // Only the ufid entry is used, as a path segment; a request without it throws
            // KeyNotFoundException.
            string sUrl = MakeUrl("Drawings/" + request["ufid"], string.Empty);
            return await http.QueryAsync(sUrl, cancel);
        }

        internal async Task<HttpResult> GetDrawingMetaDataAsync(Dictionary<string, string> request, CancellationToken cancel)
        {
            string sUrl = MakeUrl("Drawings", ArgsToUrlParams(request));
            return await http.QueryAsync(sUrl, cancel);
        }
    }
}
