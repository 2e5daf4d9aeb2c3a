/*
 * Builds string dictionaries of the kind Client's query methods encode as URL parameters.
 * GetDocumentMetaData names eleven request fields, one per Append call inherited from
 * GenericThriftToREST, while GetCategoryInfo supplies no filters.
 */
using System.Collections.Generic;
using FendeVex.Documents.DataModel;
using MineVan.Documents;

namespace FendeVex.Documents
{
    internal class ThriftToREST : GenericThriftToREST
    {
        internal static Dictionary<string, string> GetDocumentMetaData(MineVan.Documents.GetDocumentMetaData request)
        {
            var retval = new Dictionary<string, string>();
            Append(retval, request, "BrandName");
            Append(retval, request, "SalesCode");
            Append(retval, request, "VersionCode");
            Append(retval, request, "HydraulicEndType");
            Append(retval, request, "InstallationType");
            Append(retval, request, "Frequency");
            Append(retval, request, "PressureCharacteristics");
            Append(retval, request, "DocumentType");
            Append(retval, request, "Language");
            Append(retval, request, "Region");
            Append(retval, request, "LifecycleState");
            return retval;
        }

        internal static Dictionary<string, string> GetCategoryInfo(GetCategoryInfo request)
        {
            // Client.ArgsToUrlParams treats null as empty, so passing this result there gives a
            // URL with no query string.
            return null;
        }
    }
}
