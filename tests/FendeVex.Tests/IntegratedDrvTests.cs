/*
 * Exercises the IVAN service of a running FendeVex through its Thrift socket. Each test opens its
 * own client, sends MetaData with a fresh api key, and checks the answers against fixed data
 * served behind FendeVex. All tests share the processes started by the servers collection fixture,
 * so they can also read its log folder. Module chains, ratings and configuration ids recur across
 * tests: configuration 7101 shows up with two ratings both in the pump list and in the
 * configuration list.
 */
using MineVan;
using MineVan.IntegratedDrv;
using Xunit;

namespace FendeVexTests;

[Collection("servers")]
public class IntegratedDrvTests(Servers servers)
{
    const string Chain = "H3085.160-02-M47-4-50-V80-11";

    /// <summary>
    /// Opens a new connection per call, multiplexed to the IVAN service; the caller disposes the
    /// client it gets.
    /// </summary>
    Task<IVAN.Client> Ivan() => servers.Client("IVAN", p => new IVAN.Client(p));

    [Fact]
    public async Task DutyPointSearchThroughThePerformanceService()
    {
        // Declared before the client, so it is disposed after the client it hands out.
        using var backEnd = new PerformanceBackEnd(servers);
        using var client = await backEnd.Client("IVAN");
        await PerformanceBackEnd.SearchesAndValidates(client);
    }

    [Fact]
    public async Task DataPlateAndApprovalsByModuleChain()
    {
        using var client = await Ivan();
        // The expected Modules show the chain split into three parts. The second rated power, 4.2
        // kW, is about 5.6 hp (4.2 / 0.7457), the value the other tests expect for the second
        // rating with motor M47-4-50.
        var answer = await client.GetDataPlateByModuleChainAsync("", Servers.Meta(), new GetDataPlateByModuleChainRequest { ModuleChain = Chain, ApprovalName = "FM" });
        Assert.Equal(Chain, answer.RequestedModule);
        Assert.Equal("Class I Div 1 Group C D", answer.DataPlate.ApprovalAccordingTo);
        Assert.Equal(0.84, answer.DataPlate.CosPhi);
        Assert.Equal(["H3085.160-02", "M47-4-50", "V80-11"], answer.DataPlate.Modules);
        Assert.Equal([4.7, 4.2], answer.DataPlate.RatedPowerKw.Select(v => v.Value));

        var approvals = await client.GetEXApprovalsByModuleChainAsync("", Servers.Meta(), Chain);
        Assert.Equal("II 2G Ex db IIB T4 Gb", approvals.Approvals["ATEX"]);
        // The message reports 2 approvals, so the map holds ATEX and one more entry.
        Assert.Equal("2 approvals for " + Chain + ".", approvals.Message);

        // An unknown chain comes back as a FendeVexException whose Msg carries the service's text,
        // not as an empty answer.
        var error = await Assert.ThrowsAsync<FendeVexException>(() => client.GetEXApprovalsByModuleChainAsync("", Servers.Meta(), "H1-M1-V1"));
        Assert.Contains("No product has the module chain 'H1-M1-V1'", error.Msg);
        // Two request logs are expected, one for each call above, the refused one included; no
        // other test here calls this operation.
        Assert.Equal(2, Directory.GetFiles(Path.Combine(servers.WorkDir, "log", "IVAN"), "*_GetEXApprovalsByModuleChain.xml").Length);
    }

    [Fact]
    public async Task AllPumpDataOnePumpPerRating()
    {
        using var client = await Ivan();
        var pumps = (await client.GetAllPumpDataAsync("", Servers.Meta())).Pumps;
        // One entry per rating, so configuration 7101, which has two ratings, appears twice with
        // its base rating first.
        Assert.Equal([7101, 7101, 7102, 7203], pumps.Select(p => p.ProductConfigurationId));
        Assert.Equal([true, false, true, true], pumps.Select(p => p.IsBaseRating));
        Assert.Equal(5.6, pumps[1].RatedPowerHp);
        Assert.Equal("M47-4-50", pumps[1].MotorModule);
    }

    [Fact]
    public async Task CaptComparisonCurveAtRequestedPoints()
    {
        using var client = await Ivan();
        var request = new GetCaptInformationRequest { ProductCode = "3085.170", MotorModule = "M31-4-50", InformationStatus = Status.Trash, NoOfCurvePoints = 5 };
        var answer = await client.GetCaptComparisonPerformanceDataAsync("", Servers.Meta(), request);
        Assert.Equal("Trash curve of 3085.170 with M31-4-50, 5 points.", answer.Message);
        // Five points spread flow evenly from 0 to 48 in steps of 12. The expected heads fit 19 ×
        // (1 − (q/48)²): q = 24 gives 14.25, and q = 12 gives 17.8125, shown as 17.812.
        Assert.Equal([0, 12, 24, 36, 48], answer.CaptComparisonCurve.Flow);
        Assert.Equal([19, 17.812, 14.25, 8.312, 0], answer.CaptComparisonCurve.Head);
        Assert.Equal(3.1, answer.ProductData.RatedPower);
        Assert.Equal(1440, answer.TestSetting.TestSpeed);
        // WebServiceCallTime is an OLE Automation date; comparing it with UtcNow within a minute
        // expects the service to stamp UTC time.
        Assert.InRange(DateTime.FromOADate(answer.WebServiceCallTime.Value), DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
    }

    [Fact]
    public async Task SalesCodesVersionCodesAndConfigurations()
    {
        using var client = await Ivan();
        // Sales codes, then the version codes of 3085, then the configurations of 3085.160 narrow
        // the catalogue one level at a time, each answered as a Values list.
        Assert.Equal(["3085", "3127"], (await client.GetSalesCodesAsync("", Servers.Meta(), new GetSalesCodesRequest())).Values);
        Assert.Equal(["160", "170"], (await client.GetVersionCodesAsync("", Servers.Meta(), new GetVersionCodesRequest { SalesCode = "3085" })).Values);
        var configurations = (await client.GetConfigurationsAsync("", Servers.Meta(), new GetConfigurationsRequest { SalesCode = "3085", VersionCode = "160" })).Values;
        var configuration = Assert.Single(configurations);
        Assert.Equal(7101, configuration.ConfigurationId);
        // The single configuration 7101 has ratings for ambient 40 and 50, the second at 5.6 hp as
        // in the pump list.
        Assert.Equal([40, 50], configuration.Ratings.Select(r => r.AmbientTemperature));
        Assert.Equal(["P", "S"], configuration.Ratings[0].Installations);
        Assert.Equal(5.6, configuration.Ratings[1].RatedPowerHp);
    }
}
