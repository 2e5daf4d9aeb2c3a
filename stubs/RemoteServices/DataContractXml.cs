// Stand-in helper: reads the DataContractSerializer XML that the WCF clients send, by local
// element names (each contract puts its members in its own XML namespace).
using System.Globalization;
using System.Xml.Linq;

namespace RemoteServices;

static class DataContractXml
{
    static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

    /// <summary>The child element of that local name, or null when it is missing or nil.</summary>
    public static XElement Child(this XElement parent, string name)
    {
        var child = parent?.Elements().FirstOrDefault(e => e.Name.LocalName == name);
        return child == null || (string)child.Attribute(Xsi + "nil") == "true" ? null : child;
    }

    public static IEnumerable<XElement> Children(this XElement parent, string name)
        => parent.Child(name)?.Elements() ?? [];

    public static string Text(this XElement parent, string name) => parent.Child(name)?.Value;

    public static double? Number(this XElement parent, string name)
    {
        var text = parent.Text(name);
        return string.IsNullOrEmpty(text) ? null : double.Parse(text, CultureInfo.InvariantCulture);
    }

    public static double[] Numbers(this XElement parent, string name)
        => parent.Children(name).Select(e => double.Parse(e.Value, CultureInfo.InvariantCulture)).ToArray();

    public static bool Flag(this XElement parent, string name) => parent.Text(name) == "true";
}
