/*
 * Wraps an Http helper bound to one server and port, and builds request paths under PLM/CadCenter
 * for drawing lookups. Headers set through AddHeader go to that helper. The copying constructor
 * builds a fresh helper from the source's server and port only, so headers added to the source are
 * not re-applied.
 */
#pragma warning disable IDE1006 // Naming Styles

namespace FendeVex.TordaraCadCenter;

internal class Client
{
    /// <summary>
    /// Fixed text returned in place of a remote version query.
    /// </summary>
    internal static string APIVERSION => "(call not supported by service)";

    private Http http;
    private string server;
    private ushort port;

    public Client(string server, ushort port = default)
    {
        Init(server, port);
    }

    public Client(Client source)
    {
        Init(source.server, source.port);
    }

    internal void AddHeader(string key, string value)
    {
        http.AddHeader(key, value);
    }

    private void Init(string server, ushort port)
    {
        this.server = server;
        this.port = port;
        this.http = new Http(server, port);
    }

    /// <summary>
    /// Example: MakeUrl("Drawings", "a=1") gives PLM/CadCenter/Drawings?a=1. With empty args the
    /// question mark is dropped.
    /// </summary>
    private string MakeUrl(string sEndpoint, string sArgs)
    {
        if (string.IsNullOrEmpty(sArgs))
            return $"{@"PLM/CadCenter"}/{sEndpoint}";
        else
            return $"{@"PLM/CadCenter"}/{sEndpoint}?{sArgs}";
    }

    /// <summary>
    /// Escapes both keys and values, so an entry name with value "a b" becomes name=a%20b. Null or
    /// empty input yields an empty string.
    /// </summary>
    private string ArgsToUrlParams(Dictionary<string, string>? request)
    {
        if (request == null || request.Count == 0) return string.Empty;

        var kvps = new List<string>();
        foreach (var kvp in request)
        {
            kvps.Add(string.Format("{0}={1}", Uri.EscapeDataString(kvp.Key), Uri.EscapeDataString(kvp.Value)));
        }

        var sArgs = string.Join("&", kvps);

        return sArgs;
    }

    internal async Task<HttpResult> GetDrawingByUfidAsync(Dictionary<string, string> request, CancellationToken cancel)
    {
        // Needs a ufid key. Without it, the dictionary indexer throws KeyNotFoundException before
        // any request is sent.
        var sUrl = MakeUrl($"Drawings/{request["ufid"]}", string.Empty);
        return await http.QueryAsync(sUrl, cancel);
    }

    internal async Task<HttpResult> GetDrawingMetaDataAsync(Dictionary<string, string> request, CancellationToken cancel)
    {
        var sUrl = MakeUrl($"Drawings", ArgsToUrlParams(request));
        return await http.QueryAsync(sUrl, cancel);
    }
}
