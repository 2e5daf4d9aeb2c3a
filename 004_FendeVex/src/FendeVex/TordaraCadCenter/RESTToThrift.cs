/*
 * Turns a JSON HTTP reply into DrawingMetaDataResponse and copies it into the MineVan types
 * through overloaded Convert methods, one per level: container, drawing list and single drawing. A
 * null at any level becomes null on the output rather than an error.
 */
#pragma warning disable IDE1006 // Naming Styles

namespace FendeVex.TordaraCadCenter;

using Json = FendeVex.Json;
using FendeVex.TordaraCadCenter.DataModel;

internal class RESTToThrift
{
    internal static async Task<MineVan.TordaraCadCenter.DrawingMetaData> DrawingMetaDataAsync(
        System.Net.Http.HttpResponseMessage response)
    {
        var model = await Json.ParseResponseAsync<DrawingMetaDataResponse>(response);

        var retval = new MineVan.TordaraCadCenter.DrawingMetaData();
        // Overload resolution picks the container Convert from the argument's static type.
        retval.Drawings = Convert(model.Drawings);
        return retval;
    }

    private static MineVan.TordaraCadCenter.DrawingsContainer? Convert(DrawingMetaDataResponse.DrawingsContainer? data)
    {
        if (data == null)
            return null;

        return new MineVan.TordaraCadCenter.DrawingsContainer()
        {
            Drawing = Convert(data.Drawing),
            Page = data.Page,
            SeriesID = data.SeriesID,
            SeriesName = data.SeriesName,
            TotalPages = data.TotalPages,
            TotalResultCount = data.TotalResultCount,
        };
    }

    /// <summary>
    /// Keeps the list's order and length. A null item maps to a null entry rather than being
    /// dropped.
    /// </summary>
    private static List<MineVan.TordaraCadCenter.Drawing>? Convert(List<DrawingMetaDataResponse.Drawing>? data)
    {
        if (data == null)
            return null;

        var retval = new List<MineVan.TordaraCadCenter.Drawing>();
        foreach (var item in data)
            retval.Add(Convert(item));

        return retval;
    }

    private static MineVan.TordaraCadCenter.Drawing? Convert(DrawingMetaDataResponse.Drawing? data)
    {
        if (data == null)
            return null;

        var retval = new MineVan.TordaraCadCenter.Drawing()
        {
            ID = data.ID,
            Name = data.Name,
        };

        // A null or empty URL leaves the target property unset, so it keeps whatever default the
        // MineVan type gives it.
        if (!string.IsNullOrEmpty(data.stp_url))
            retval.Stp_url = data.stp_url;
        if (!string.IsNullOrEmpty(data.dxf_url))
            retval.Dxf_url = data.dxf_url;
        if (!string.IsNullOrEmpty(data.rfa_url))
            retval.Rfa_url = data.rfa_url;
        if (!string.IsNullOrEmpty(data.ddd_url))
            retval.Ddd_url = data.ddd_url;
        if (!string.IsNullOrEmpty(data.wmf_url))
            retval.Wmf_url = data.wmf_url;

        return retval;
    }

    /// <summary>
    /// Returns the same list instance, so the result is shared with the source.
    /// </summary>
    private static List<string>? Convert(List<string>? data)
    {
        // same identical type, no conversion needed
        return data;
    }
}
