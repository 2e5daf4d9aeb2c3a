// Stand-in helper: SOAP 1.1 envelopes by hand for the stand-in remote services.
using System.Xml.Linq;

namespace RemoteServices;

/// <summary>A SOAP fault that the endpoint answers with HTTP 500.</summary>
class SoapFault(string code, string text) : Exception(text)
{
    public string Code { get; } = code;
}

static class Soap
{
    public static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";

    static readonly Dictionary<string, Dictionary<string, Func<XElement, XElement>>> Endpoints = new();

    /// <summary>
    /// Answers POSTs to path: the SOAPAction header picks the handler, which gets the body's
    /// element and returns the reply element. An unknown action or a SoapFault answers a fault.
    /// Several calls for one path add their actions to the same endpoint.
    /// </summary>
    public static void MapSoap(this WebApplication app, string path, Dictionary<string, Func<XElement, XElement>> handlers)
    {
        if (Endpoints.TryGetValue(path, out var known))
        {
            foreach (var handler in handlers)
                known.Add(handler.Key, handler.Value);
            return;
        }
        var actions = Endpoints[path] = new Dictionary<string, Func<XElement, XElement>>(handlers);
        app.MapPost(path, async context =>
        {
            var action = context.Request.Headers["SOAPAction"].ToString().Trim('"');
            var request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
            var body = request.Root.Element(Env + "Body").Elements().First();
            XElement reply;
            try
            {
                if (!actions.TryGetValue(action, out var handler))
                    throw new SoapFault("Client", "Unknown SOAPAction " + action);
                reply = handler(body);
            }
            catch (SoapFault fault)
            {
                context.Response.StatusCode = 500;
                reply = new XElement(Env + "Fault",
                    new XElement("faultcode", "s:" + fault.Code),
                    new XElement("faultstring", fault.Message));
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            var envelope = new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Env), new XElement(Env + "Body", reply));
            await context.Response.WriteAsync(envelope.ToString(SaveOptions.DisableFormatting));
        });
    }
}
