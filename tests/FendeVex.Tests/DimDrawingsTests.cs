/*
 * Checks the DimDrawings service, and the PLM credentials in the FendeVex config, against the stub
 * PLM server. The tests cover drawing metadata lookups, downloads that finish at once or run on
 * behind a pending token, and refusals for a wrong Authorization header or a wrong configured
 * password. AuthHeader and PlmFile are shared with the Documents tests. The last test starts its
 * own FendeVex over a named pipe and always kills it in finally.
 */
using MineVan;
using MineVan.DimDrawings;
using Newtonsoft.Json.Linq;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using Thrift.Transport.Client;
using Xunit;

namespace FendeVexTests;

[Collection("servers")]
public class DimDrawingsTests(Servers servers)
{
    /// <summary>The header a client sends with DownloadSingleFile for the configured PLM user.</summary>
    public static readonly List<string> AuthHeader = ["Authorization: Basic " + Convert.ToBase64String("plm:plm-secret"u8.ToArray())];

    /// <summary>
    /// Path of a stub PLM file on disk, for comparing downloads byte for byte.
    /// </summary>
    public static string PlmFile(string name) => Path.Combine(Servers.Root, "stubs/RemoteServices/Data/PlmFiles", name);

    [Fact]
    public async Task DrawingMetaDataAndDrawingByUfid()
    {
        using var client = await servers.Client("DimDrawings", p => new DimDrawings.Client(p));
        // This client's calls take the metadata without the leading string argument that other
        // services use.
        Assert.Equal("(call not supported by service)", await client.GetServiceVersionAsync(Servers.Meta()));

        var all = (await client.GetDrawingMetaDataAsync(Servers.Meta(), new GetDrawingMetaData { DrawingNumber = "DN-4711" })).Drawings.Drawing;
        Assert.Equal(["UF-0001", "UF-0002"], all.Select(d => d.Ufid));
        Assert.Equal(["S-3085-100", "S-3085-101"], all[0].SalesIDs.Select(s => s.SalesID));
        Assert.Equal("T", all[0].SalesIDs[1].InstallationType);
        // All three filters together leave a single drawing, issue B.
        var released = await client.GetDrawingMetaDataAsync(Servers.Meta(), new GetDrawingMetaData { HydraulicEndType = "CP", LifecycleState = "Released", VersionCode = "182" });
        Assert.Equal("B", Assert.Single(released.Drawings.Drawing).Issue);

        var drawing = (await client.GetDrawingByUfidAsync(Servers.Meta(), new GetDrawingByUfid { ufid = "UF-0001" })).Drawing;
        Assert.Equal(("DN-4711", "UF-0001"), (drawing.DrawingNumber, drawing.Ufid));
        // File URLs point at the stub port, so they follow whichever port the fixture got.
        Assert.Equal([$"http://127.0.0.1:{servers.StubPort}/PLM/Files/DN-4711_B.dxf", $"http://127.0.0.1:{servers.StubPort}/PLM/Files/DN-4711_B.pdf"], drawing.Files.Select(f => f.FileURL));
        // The second file names its type as Drawing_Type.
        Assert.Equal(["Dimensional", "Dimensional"], drawing.Files.Select(f => f.DrawingType));
        Assert.Equal("US", drawing.Files[1].UnitSystem);

        var missing = await Assert.ThrowsAsync<FendeVexException>(() => client.GetDrawingByUfidAsync(Servers.Meta(), new GetDrawingByUfid { ufid = "UF-9999" }));
        // A missing ufid comes back with the exception type in Info and the plain message in Msg.
        Assert.Contains("DimDrawingsException", missing.Info);
        Assert.Equal("Ufid UF-9999 not found", missing.Msg);
    }

    [Fact]
    public async Task DownloadSingleFileAtOnceAndPending()
    {
        using var client = await servers.Client("DimDrawings", p => new DimDrawings.Client(p));
        var url = $"http://127.0.0.1:{servers.StubPort}/PLM/Files/";
        var target = Path.Combine(servers.WorkDir, "drawing.dxf");
        // The .dxf arrives within the wait, so Success is set and no token is handed out even
        // though async processing is allowed.
        var done = await client.DownloadSingleFileAsync(Servers.Meta(), new DownloadSingleFile { SourceUrl = url + "DN-4711_B.dxf", TargetFile = target, Headers = AuthHeader, AllowAsyncProcessing = true });
        Assert.True(done.Success);
        Assert.Null(done.PendingDownloadToken);
        Assert.Equal(File.ReadAllBytes(PlmFile("DN-4711_B.dxf")), File.ReadAllBytes(target));

        // The .stp file comes slowly, so the call hands out a token after 500 ms.
        var slow = new DownloadSingleFile { SourceUrl = url + "DN-5820_A.stp", TargetFile = Path.Combine(servers.WorkDir, "drawing.stp"), Headers = AuthHeader, AllowAsyncProcessing = true };
        var token = (await client.DownloadSingleFileAsync(Servers.Meta(), slow)).PendingDownloadToken;
        Assert.NotNull(token);
        // Right after the token is handed out, the status still reports the same token, which
        // means the download is still running.
        var status = await client.QueryPendingDownloadStatusAsync(Servers.Meta(), new QueryPendingDownloadStatus { PendingDownloadToken = token });
        Assert.Equal((true, token), (status.Success, status.PendingDownloadToken));
        // Polls every 100 ms, at most 100 times (about 10 s), until the token is cleared.
        for (var i = 0; i < 100 && status.PendingDownloadToken != null; i++)
        {
            await Task.Delay(100);
            status = await client.QueryPendingDownloadStatusAsync(Servers.Meta(), new QueryPendingDownloadStatus { PendingDownloadToken = token });
        }
        Assert.Equal((true, null), (status.Success, status.PendingDownloadToken));
        Assert.Equal(File.ReadAllBytes(PlmFile("DN-5820_A.stp")), File.ReadAllBytes(slow.TargetFile));

        // A finished token is gone, like one never handed out.
        foreach (var used in new[] { token, Guid.NewGuid().ToString() })
        {
            var refused = await Assert.ThrowsAsync<FendeVexException>(() => client.QueryPendingDownloadStatusAsync(Servers.Meta(), new QueryPendingDownloadStatus { PendingDownloadToken = used }));
            Assert.Equal("Invalid PendingDownloadToken", refused.Msg);
        }

        // A second slow download gets a fresh token that is then cancelled. Cancelling throws with
        // Canceled in Info, and afterwards the token is refused.
        token = (await client.DownloadSingleFileAsync(Servers.Meta(), slow)).PendingDownloadToken;
        var cancelled = await Assert.ThrowsAsync<FendeVexException>(() => client.QueryPendingDownloadStatusAsync(Servers.Meta(), new QueryPendingDownloadStatus { PendingDownloadToken = token, CancelPending = true }));
        Assert.Contains("Canceled", cancelled.Info);
        await Assert.ThrowsAsync<FendeVexException>(() => client.QueryPendingDownloadStatusAsync(Servers.Meta(), new QueryPendingDownloadStatus { PendingDownloadToken = token }));
    }

    [Fact]
    public async Task WrongCredentialsAreRefused()
    {
        using var client = await servers.Client("DimDrawings", p => new DimDrawings.Client(p));
        var request = new DownloadSingleFile { SourceUrl = $"http://127.0.0.1:{servers.StubPort}/PLM/Files/DN-4711_B.dxf", TargetFile = Path.Combine(servers.WorkDir, "refused.dxf"), Headers = ["Authorization: Basic " + Convert.ToBase64String("plm:guess"u8.ToArray())] };
        // A wrong password in the client's own header surfaces as the PLM server's 401 in the
        // message.
        Assert.Contains("401", (await Assert.ThrowsAsync<FendeVexException>(() => client.DownloadSingleFileAsync(Servers.Meta(), request))).Msg);

        // A FendeVex whose config holds a wrong password for the three PLM services.
        var config = servers.WriteConfig(0);
        var json = JObject.Parse(File.ReadAllText(config));
        // Every entry under ApiCredentials of the default config gets the wrong password, so
        // FendeVex itself signs in wrongly to each PLM service.
        foreach (var credential in ((JObject)json["Configs"]["default"]["ApiCredentials"]).Properties())
            credential.Value["Password"] = "wrong";
        File.WriteAllText(config, json.ToString());
        var pipe = "FendeVexTest_" + Guid.NewGuid().ToString("N");
        using var server = Servers.StartFendeVex($"--config={config}", $"--pipe={pipe}");
        try
        {
            // The new FendeVex is reached over its own pipe, with a 20000 ms connect timeout that
            // gives the process time to start.
            var transport = new TFramedTransport(new TNamedPipeTransport(pipe, new TConfiguration(), 20000));
            await transport.OpenAsync(CancellationToken.None);
            // One protocol on one transport serves all three clients, and each is multiplexed by
            // its service name.
            var protocol = new TCompactProtocol(transport);
            var calls = new Func<Task>[]
            {
                () => new DimDrawings.Client(new TMultiplexedProtocol(protocol, "DimDrawings")).GetDrawingMetaDataAsync(Servers.Meta(), new GetDrawingMetaData { DrawingNumber = "DN-4711" }),
                () => new MineVan.Documents.Documents.Client(new TMultiplexedProtocol(protocol, "Documents")).GetCategoryInfoAsync(Servers.Meta(), new MineVan.Documents.GetCategoryInfo()),
                () => new MineVan.TordaraCadCenter.TordaraCadCenter.Client(new TMultiplexedProtocol(protocol, "TordaraCadCenter")).GetDrawingMetaDataAsync(Servers.Meta(), new MineVan.TordaraCadCenter.GetDrawingMetaData { Series = "DX" }),
            };
            foreach (var call in calls)
            {
                // All three services report the failed sign-in in the same way, with
                // DimDrawingsException in Info.
                var refused = await Assert.ThrowsAsync<FendeVexException>(call);
                Assert.Contains("DimDrawingsException", refused.Info);
                Assert.Equal("Invalid user name or password", refused.Msg);
            }
            transport.Close();
        }
        finally
        {
            // Runs even if an assertion fails, so the extra FendeVex process tree never outlives
            // the test.
            server.Kill(true);
            server.WaitForExit();
        }
    }
}
