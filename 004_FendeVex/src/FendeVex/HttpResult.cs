/*
 * Wraps an HTTP response together with the handler and client that produced it.
 * ReThrowPendingExceptions turns an unsuccessful status into an exception through
 * Json.ParseExceptionAndThrow.
 */
using FendeVex;
using System;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FendeVex
{
    public sealed class HttpResult : IDisposable
    {
        public HttpResponseMessage Response { get; private set; }
        HttpClientHandler Handler;
        HttpClient Client;

        public HttpResult(HttpResponseMessage response, HttpClientHandler handler, HttpClient client)
        {
            this.Response = response;
            this.Handler = handler;
            this.Client = client;
        }//HttpResult


        /// <summary>
        /// Returns normally only for a status from 200 to 299. For any other status the body is
        /// read and an exception is thrown.
        /// </summary>
        public async Task ReThrowPendingExceptions()
        {
            if (!this.Response.IsSuccessStatusCode)
            {
                await Json.ParseExceptionAndThrow(this.Response);
            }//if
        }//ReThrowPendingExceptions


        /// <summary>
        /// Dispose is implemented explicitly, so it is reached through a using statement or an
        /// IDisposable cast. Each field is set to null once disposed, so a second call disposes
        /// nothing twice.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.ImplementDispose(true);
            GC.SuppressFinalize(this);
        }//Dispose

        private void ImplementDispose(bool disposing)
        {
            if (disposing)
            {
                this.Response = null;

                if (this.Handler != null)
                {
                    this.Handler.Dispose();
                    this.Handler = null;
                }//if

                if (this.Client != null)
                {
                    this.Client.Dispose();
                    this.Client = null;
                }//if
            }//if
        }//ImplementDispose
    }//HttpResult
}
