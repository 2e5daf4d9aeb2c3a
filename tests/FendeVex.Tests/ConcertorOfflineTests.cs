/*
 * Runs the ConcertorOffline and IVAN Thrift services of a FendeVex process against a local
 * performance host copy. PerformanceBackEnd starts its own FendeVex with the IVAN URL redirected
 * to that host, fills the host with two product configurations, and then hands out multiplexed
 * clients. The shared SearchesAndValidates checks a duty point search and a validation refusal
 * through such a client. The remaining tests use the shared servers fixture to compare service
 * versions with the Performance assembly, and to check that unsupported calls name themselves. The
 * extern alias lets the version test name a type from the Performance assembly.
 */
extern alias Performance;

using System.Diagnostics;
using System.Net;
using MineVan;
using MineVan.IntegratedDrv;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using Thrift.Transport.Client;
using Xunit;

namespace FendeVexTests;

/// <summary>
/// FendeVex with its IVAN URL on a copy of the performance back end that has stored the product
/// configurations 101 (installations P, S) and 102 (T) of the stand-in.
/// </summary>
sealed class PerformanceBackEnd : IDisposable
{
    public readonly PerformanceHostCopy Host = new();
    /// <summary>
    /// Port for this FendeVex's own socket listener, kept apart from the shared fixture's port so
    /// both processes can run at once.
    /// </summary>
    readonly int socketPort = Servers.FreePort();
    readonly Process fendeVex;

    public PerformanceBackEnd(Servers servers)
    {
        var config = servers.WriteConfig(socketPort);
        // Swaps the stub's PerformanceService address in the written config for the host copy's
        // port, so performance calls reach the host copy instead of the stub.
        File.WriteAllText(config, File.ReadAllText(config).Replace($"127.0.0.1:{servers.StubPort}/PerformanceService.svc", $"127.0.0.1:{Host.Port}/PerformanceService.svc"));
        // A fresh GUID in the pipe name keeps this process from clashing with the fixture's
        // FendeVex on the named pipe.
        fendeVex = Servers.StartFendeVex($"--config={config}", $"--pipe=FendeVexTest_{Guid.NewGuid():N}");
        // The constructor blocks until FendeVex listens on the socket and the host holds both
        // configurations, so Client and the searches can run right after construction.
        Servers.WaitForPort(socketPort);
        Host.Call("PopulateProductConfigurations").Wait();
        // Waits until the configuration table reports exactly two rows, one for each of the
        // configurations 101 and 102.
        Host.Until("select id from productConfiguration", rows => rows.Count == 2);
    }

    public async Task<IVAN.Client> Client(string service)
    {
        // Framed transport over a loopback socket, with the compact protocol multiplexed by
        // service name, as FendeVex expects.
        var transport = new TFramedTransport(new TSocketTransport(IPAddress.Loopback, socketPort, new TConfiguration()));
        await transport.OpenAsync(CancellationToken.None);
        var protocol = new TMultiplexedProtocol(new TCompactProtocol(transport), service);
        // Any name other than "IVAN" yields a ConcertorOffline client. Both are returned as
        // IVAN.Client, so the same search helper can drive either service.
        return service == "IVAN" ? new IVAN.Client(protocol) : new ConcertorOffline.Client(protocol);
    }

    /// <summary>Configurations 101 P and 102 T at a duty point of 0.02 m³/s and 8 m, or with five pumps.</summary>
    public static DutyPointSearchRequest Request(int numberOfPumps = 1) => new()
    {
        Questions =
        [
            new Question
            {
                Fluid = new Fluid { Density = 1000, Viscosity = 1, Temperature = 20 },
                Configurations = [new Configuration { ProductConfigurationId = 101, Installation = "P" }, new Configuration { ProductConfigurationId = 102, Installation = "T" }],
                DutyPoints = [new DutyPoint { Flow = 0.02, TotalHead = 8, StaticHead = 2 }],
                OperatingShaftPower = [],
                NumberOfPumps = numberOfPumps,
                PumpCoupling = "single",
            },
        ],
    };

    /// <summary>Curves for both configurations, then the validation errors of five pumps.</summary>
    public static async Task SearchesAndValidates(IVAN.Client client)
    {
        // The single question asks for 101 P and 102 T, so one answer with two configurations
        // comes back in request order.
        var answer = await client.DutyPointSearchAsync("", Servers.Meta(), Request());
        Assert.Empty(answer._base.ValidationErrors);
        var configurations = Assert.Single(answer.Answers).Configurations;
        Assert.Equal(["101P", "102T"], configurations.Select(c => c._base.ProductConfigurationId + c._base.Installation));
        foreach (var configuration in configurations)
        {
            // Each configuration carries seven water chart curves followed by the water duty point
            // curve, which is why Last() picks the duty point.
            Assert.Equal([.. Enumerable.Repeat(IvanCurveType.cvt_Chart_Water, 7), IvanCurveType.cvt_DutyPoint_Water], configuration.Curves.Select(c => c.CurveType));
            var dutyPoint = configuration.Curves.Last();
            Assert.True(dutyPoint.IsValid, dutyPoint.ErrorMessage);
            // The flow found at the duty point must lie within ±0.001 m³/s of the requested 0.02.
            Assert.InRange(dutyPoint.ExtendedData.SpecificEnergyAtDutyPoint.Flow, 0.019, 0.021);
        }

        var invalid = await client.DutyPointSearchAsync("", Servers.Meta(), Request(5));
        // Five pumps fail validation with exactly one error and no answers at all.
        Assert.Equal(["Allowed values for NumberOfPumps are 1, 2, 3, 4"], invalid._base.ValidationErrors);
        Assert.Empty(invalid.Answers);
    }

    public void Dispose()
    {
        // Kills the whole FendeVex process tree and waits for it before disposing the host, so no
        // call is still in flight to a disposed host.
        fendeVex.Kill(true);
        fendeVex.WaitForExit();
        Host.Dispose();
    }
}

[Collection("servers")]
public class ConcertorOfflineTests(Servers servers)
{
    [Fact]
    public async Task DutyPointSearchThroughThePerformanceService()
    {
        using var backEnd = new PerformanceBackEnd(servers);
        using var client = await backEnd.Client("ConcertorOffline");
        await PerformanceBackEnd.SearchesAndValidates(client);
    }

    [Fact]
    public async Task GetServiceVersionOfBothServices()
    {
        var version = typeof(Performance::Jaltelio.Performance.PerformanceService.PerformanceService).Assembly.GetName().Version.ToString();
        // Both services must report the Performance assembly's version, so each passes the version
        // through unchanged.
        using var offline = await servers.Client("ConcertorOffline", p => new ConcertorOffline.Client(p));
        Assert.Equal(version, await offline.GetServiceVersionAsync("", Servers.Meta()));
        using var ivan = await servers.Client("IVAN", p => new IVAN.Client(p));
        Assert.Equal(version, await ivan.GetServiceVersionAsync("", Servers.Meta()));
    }

    [Fact]
    public async Task UnsupportedMethodsNameThemselves()
    {
        using var client = await servers.Client("ConcertorOffline", p => new ConcertorOffline.Client(p));
        var calls = new Dictionary<string, Func<Task>>
        {
            ["GetDataPlateByModuleChain"] = () => client.GetDataPlateByModuleChainAsync("", Servers.Meta(), new GetDataPlateByModuleChainRequest()),
            ["GetAllPumpData"] = () => client.GetAllPumpDataAsync("", Servers.Meta()),
            ["GetEXApprovalsByModuleChain"] = () => client.GetEXApprovalsByModuleChainAsync("", Servers.Meta(), "H1"),
            ["GetCaptComparisonPerformanceData"] = () => client.GetCaptComparisonPerformanceDataAsync("", Servers.Meta(), new GetCaptInformationRequest()),
            ["GetSalesCodes"] = () => client.GetSalesCodesAsync("", Servers.Meta(), new GetSalesCodesRequest()),
            ["GetVersionCodes"] = () => client.GetVersionCodesAsync("", Servers.Meta(), new GetVersionCodesRequest()),
            ["GetConfigurations"] = () => client.GetConfigurationsAsync("", Servers.Meta(), new GetConfigurationsRequest()),
        };
        // For each of the seven calls, the FendeVexException message must be exactly the method
        // name.
        foreach (var (method, call) in calls)
            Assert.Equal(method, (await Assert.ThrowsAsync<FendeVexException>(call)).Msg);
    }
}
