/*
 * Exercises the TordaraCadCenter client against the shared test servers, with one client for every
 * call and fresh call metadata from Servers.Meta each time. Results from the drawing metadata
 * query feed the download step: the first drawing's Rfa_url is fetched into the work directory and
 * compared byte for byte with the PLM file. Error cases come last: an unknown series and a wrong
 * secret must each throw FendeVexException.
 */
using MineVan;
using MineVan.TordaraCadCenter;
using Xunit;

namespace FendeVexTests;

[Collection("servers")]
public class TordaraCadCenterTests(Servers servers)
{
    [Fact]
    public async Task DrawingMetaDataOfSeries()
    {
        using var client = await servers.Client("TordaraCadCenter", p => new TordaraCadCenter.Client(p));
        Assert.Equal("(call not supported by service)", await client.GetServiceVersionAsync(Servers.Meta()));

        // Querying series DX answers with series ID SR-10, three results, one page; the test pins
        // that mapping as returned.
        var all = (await client.GetDrawingMetaDataAsync(Servers.Meta(), new GetDrawingMetaData { Series = "DX" })).Drawings;
        Assert.Equal(("SR-10", 3, 1), (all.SeriesID, all.TotalResultCount, all.TotalPages));
        var some = (await client.GetDrawingMetaDataAsync(Servers.Meta(), new GetDrawingMetaData { Series = "SR-10", Name = "50/" })).Drawings;
        Assert.Equal(["CC-1002", "CC-1003"], some.Drawing.Select(d => d.ID));
        var url = $"http://127.0.0.1:{servers.StubPort}/PLM/Files/";
        Assert.Equal((url + "DN-5820_A.stp", url + "CC-1002.rfa"), (some.Drawing[0].Stp_url, some.Drawing[0].Rfa_url));
        // The __isset flag, not a null check, shows that Dxf_url was never set in the reply.
        Assert.False(some.Drawing[0].__isset.Dxf_url);

        var target = Path.Combine(servers.WorkDir, "series.rfa");
        Assert.True((await client.DownloadSingleFileAsync(Servers.Meta(), new DownloadSingleFile { SourceUrl = some.Drawing[0].Rfa_url, TargetFile = target, Headers = DimDrawingsTests.AuthHeader })).Success);
        Assert.Equal(File.ReadAllBytes(DimDrawingsTests.PlmFile("CC-1002.rfa")), File.ReadAllBytes(target));

        var unknown = await Assert.ThrowsAsync<FendeVexException>(() => client.GetDrawingMetaDataAsync(Servers.Meta(), new GetDrawingMetaData { Series = "ZZ" }));
        Assert.Contains("DimDrawingsException", unknown.Info);
        var refused = await Assert.ThrowsAsync<FendeVexException>(() => client.GetDrawingMetaDataAsync(Servers.Meta("wrong-secret"), new GetDrawingMetaData { Series = "DX" }));
        Assert.Equal("Api key invalid", refused.Msg);
    }
}
