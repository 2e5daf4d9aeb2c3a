/*
 * Sends HTTP requests to one server whose schema, host and port are fixed when the object is
 * built. The query, put, delete and head methods each pick a method name and pass through
 * ExecuteAsync, which encodes a string body to bytes, down to ExecuteDataAsync. That method builds
 * the URL, creates a fresh handler and client for the call, applies the stored headers, sends the
 * request inside a logging scope and hands the response to HttpResult, which turns a non-success
 * status into an exception. Headers added with AddHeader apply to every later call on the same
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace FendeVex
{
    internal class Http
    {
        string schema;
        string server;
        ushort port;
        /// <summary>
        /// Uses the default ordinal comparer, so "Accept" and "accept" are kept as two entries and
        /// both are applied. Adding the same key again replaces its value.
        /// </summary>
        Dictionary<string, string> headers = new Dictionary<string, string>();

        private const string JSON_MIMETYPE = "application/json";

        public Http(string server, ushort port = 0)
        {
            string schema;

            // Splitting on "://" first removes the schema, so the later split on ':' sees only the
            // host and port.
            string[] s = server.Split(new string[] { "://" }, StringSplitOptions.None);
            if (s.Length > 1)
            {
                schema = s[0];
                server = s[1];
            }
            else
            {
                schema = string.Empty;
            }

            string[] x = server.Split(':');
            if (x.Length > 1)
            {
                server = x[0];
                // ushort.Parse throws on text that is not a whole number from 0 to 65535, such as
                // the "80/x" in "host:80/x".
                port = ushort.Parse(x[1]);
            }

            // With no schema, the port decides it: "host:443" gives https and "host:8080" gives
            // http. With no schema and no port, the schema is http.
            if (string.IsNullOrEmpty(schema))
            {
                schema = (port == 443) ? "https" : "http";
            }

            // The default port follows the schema: 443 for https and 80 for anything else.
            if (port == 0)
            {
                port = 80;
                if (string.CompareOrdinal(schema, "https") == 0)
                {
                    port = 443;
                }
            }

            this.schema = schema;
            this.server = server;
            this.port = port;
        }//Http


        internal void AddHeader(string key, string value)
        {
            this.headers[key] = value;
        }


        /// <summary>
        /// Accept goes through the typed Accept collection, so its value is parsed as a media type.
        /// Every other header is added by name and value.
        /// </summary>
        void SetRequestHeaders(HttpRequestHeaders defaultRequestHeaders)
        {
            foreach (KeyValuePair<string, string> p in this.headers)
            {
                switch (p.Key.ToLowerInvariant())
                {
                case "accept":
                    defaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(p.Value));
                    break;

                default:
                    defaultRequestHeaders.Add(p.Key, p.Value);
                    break;
                }//switch
            }//for
        }//SetRequestHeaders


        public async Task<HttpResult> QueryAsync(string cmd, CancellationToken cancel)
        {
            HttpResult result = await ExecuteAsync("GET", cmd, cancel);
            return result;
        }


        public async Task<HttpResult> QueryAsync(string cmd, string data, CancellationToken cancel)
        {
            // A null or empty body turns the call into a GET, so POST is used only when there is a
            // body.
            HttpResult result = await ExecuteAsync(string.IsNullOrEmpty(data) ? "GET" : "POST", cmd, data, cancel);
            return result;
        }


        public async Task<HttpResult> QueryDataAsync(string cmd, byte[] data, CancellationToken cancel)
        {
            // Only null data gives a GET. An empty array still sends a POST.
            HttpResult result = await ExecuteDataAsync((data != null) ? "POST" : "GET", cmd, data, cancel);
            return result;
        }


        public async Task<HttpResult> PutAsync(string cmd, string data, CancellationToken cancel)
        {
            HttpResult result = await ExecuteAsync("PUT", cmd, data, cancel);
            return result;
        }


        public async Task<HttpResult> PutDataAsync(string cmd, byte[] data, CancellationToken cancel)
        {
            HttpResult result = await ExecuteDataAsync("PUT", cmd, data, cancel);
            return result;
        }


        public async Task<HttpResult> DeleteAsync(string cmd, CancellationToken cancel)
        {
            HttpResult result = await ExecuteAsync("DELETE", cmd, cancel);
            return result;
        }


        public async Task<HttpResult> HeadAsync(string cmd, CancellationToken cancel)
        {
            HttpResult result = await ExecuteAsync("HEAD", cmd, cancel);
            return result;
        }


        public async Task<HttpResult> ExecuteAsync(string method, string cmd, CancellationToken cancel)
        {
            HttpResult result = await ExecuteDataAsync(method, cmd, null, cancel);
            return result;
        }


        public async Task<HttpResult> ExecuteAsync(string method, string cmd, string data, CancellationToken cancel)
        {
            if (string.IsNullOrEmpty(data))
            {
                HttpResult result1 = await ExecuteDataAsync(method, cmd, null, cancel);
                return result1;
            }

            // StreamWriter's default encoding is UTF-8 without a byte order mark. Disposing the
            // writer flushes it into the stream, and MemoryStream.ToArray still works after the
            // writer has closed that stream.
            using (MemoryStream stm = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter(stm))
                {
                    await writer.WriteAsync(data);
                }//using

                byte[] dato = stm.ToArray();
                HttpResult result = await ExecuteDataAsync(method, cmd, dato, cancel);
                return result;
            }//using
        }//ExecuteAsync


        public async Task<HttpResult> ExecuteDataAsync(string method, string cmd, byte[] data, CancellationToken cancel)
        {
            string url = string.Format("{0}://{1}:{2}/{3}", schema, server, port, cmd);

            try
            {
                // The handler and client are created for each call, so headers set on
                // DefaultRequestHeaders never carry over from one call to the next.
                using (HttpClientHandler handler = new HttpClientHandler())
                {
                    // The handler unpacks gzip and deflate bodies, which matches the
                    // Accept-Encoding values added below.
                    handler.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;

                    using (HttpClient client = new HttpClient(handler))
                    {
                        client.DefaultRequestHeaders.UserAgent.TryParseAdd("FendeVex HTTP client");
                        client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("deflate"));
                        client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));

                        // Stored headers are applied after the built-in ones, so an
                        // Accept-Encoding value stored here is appended to gzip and deflate
                        // instead of replacing them.
                        this.SetRequestHeaders(client.DefaultRequestHeaders);

                        HttpResponseMessage response;

                        // Log the outgoing call
                        using (WebRequestLogger.LogOutgoingHttpRequest(method, url, data))
                        {
                            switch (method)
                            {
                            case "POST":
                                // ByteArrayContent needs non-null data. Every body is labelled
                                // application/json, whatever its bytes hold.
                                using (ByteArrayContent content = new ByteArrayContent(data))
                                {
                                    content.Headers.ContentType = new MediaTypeHeaderValue(JSON_MIMETYPE);
                                    response = await client.PostAsync(url, content, cancel);
                                }
                                break;

                            case "GET":
                                response = await client.GetAsync(url, cancel);
                                break;

                            default:
                                // Only POST and GET are sent. Any other method name ends here with
                                // NotImplementedException.
                                throw new NotImplementedException("HTTP method '" + method + "' not implemented");
                            }//switch
                        }//using

                        HttpResult result = new HttpResult(response, handler, client);

                        // A non-success status is turned into an exception here, so a returned
                        // result always carries a success status.
                        await result.ReThrowPendingExceptions();

                        return result;
                    }//using
                }//using
            }//try
            catch (WebException wex)
            {
                // ParseExceptionAndThrow throws on every path, so the assert and the null return
                // only give the method an ending the compiler accepts.
                Json.ParseExceptionAndThrow(wex);
                Debug.Assert(false);
                return null;
            }//catch
        }//ExecuteDataAsync
    }//Http
}
