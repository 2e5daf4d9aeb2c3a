// Stand-in for the remote CSIS quotation store (ASP.NET web service ServiceSoap, SOAP 1.1):
// Store takes a quotation message and answers with a receipt made from it, counting its quote
// items (nested ones too), their list price total and the users it is shared with. A message
// without ProviderProjId is answered with a fault, as the service throws on it.
using System.Globalization;
using System.Xml.Linq;

namespace RemoteServices;

static class Csis
{
    static readonly XNamespace Ns = "http://www.welvinex.com/xml/CSIS/";

    public static void Map(WebApplication app)
        => app.MapSoap("/CSIS/Service.asmx", new() { [Ns.NamespaceName + "Store"] = Store });

    static XElement Store(XElement body)
    {
        var msg = body.Element(Ns + "msg");
        var project = (string)msg.Element(Ns + "ProviderProjId");
        if (string.IsNullOrEmpty(project))
            throw new SoapFault("Server", "Server was unable to process request. ---> ProviderProjId is missing.");
        var top = Items(msg).ToList();
        var all = top.Concat(top.SelectMany(Nested)).ToList();
        var total = all.Sum(i => (double)i.Element(Ns + "ListPrice") * (int)i.Element(Ns + "Quantity"));
        var currencies = string.Join("/", all.Select(i => (string)i.Element(Ns + "ListPriceCurrency")).Distinct());
        var users = msg.Element(Ns + "ListOfSharedUsers")?.Elements().Select(u => (string)u.Element(Ns + "Name")) ?? [];
        var text = string.Format(CultureInfo.InvariantCulture, "Stored {0} of {1} for {2} {3}: {4} quote items, {5} in all, list price {6} {7}, shared with {8}",
            project, (string)msg.Element(Ns + "ProviderAppName"), (string)msg.Element(Ns + "ConsumerAppName"), (string)msg.Element(Ns + "ConsumerProjId"),
            top.Count, all.Count, total, currencies, string.Join(", ", users));
        return new XElement(Ns + "StoreResponse", new XElement(Ns + "StoreResult", text));
    }

    static IEnumerable<XElement> Items(XElement parent) => parent.Element(Ns + "ListOfQuoteItem")?.Elements(Ns + "QuoteItem") ?? [];

    static IEnumerable<XElement> Nested(XElement item) => Items(item).SelectMany(i => Nested(i).Prepend(i));
}
