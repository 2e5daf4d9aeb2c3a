using System;
using System.ServiceModel.Description;

namespace FendeVex
{
    /// <summary>
    /// Times an outgoing SOAP or HTTP call: the returned object writes its log line to the
    /// console when it is disposed.
    /// </summary>
    internal static class WebRequestLogger
    {
        internal static IDisposable LogOutgoingSoapRequest(ServiceEndpoint endpoint, string funcName)
            => new Entry(new OutgoingSoapCallLogEvent(endpoint.Address.Uri.ToString(), funcName));

        internal static IDisposable LogOutgoingHttpRequest(string method, string url, byte[] data)
            => new Entry(new OutgoingHttpCallLogEvent(method, url, data));

        private sealed class Entry : IDisposable
        {
            private readonly LogEvent Event;
            private readonly DateTime StartedUTC = DateTime.UtcNow;

            internal Entry(LogEvent logEvent)
            {
                Event = logEvent;
            }

            public void Dispose()
            {
                Event.SetCompleted(StartedUTC, DateTime.UtcNow);
                Event.WriteToDisk(Console.Out).Wait();
            }
        }
    }
}
