/*
 * Builds the query dictionary for a drawing metadata request: Series and the lower-cased name key
 * go through the inherited Append, and a fixed Pagesize of 0 is added.
 */
#pragma warning disable IDE1006 // Naming Styles

namespace FendeVex.TordaraCadCenter;

using MineVan.TordaraCadCenter;

internal class ThriftToREST : GenericThriftToREST
{
    internal static Dictionary<string, string> GetDrawingMetaData(GetDrawingMetaData request)
    {
        var retval = new Dictionary<string, string>();

        Append(retval, request, "Series");
        Append(retval, request, nameof(MineVan.TordaraCadCenter.GetDrawingMetaData.Name).ToLowerInvariant());

        retval.Add("Pagesize", "0");

        return retval;
    }
}
