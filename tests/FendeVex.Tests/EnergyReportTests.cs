/*
 * Checks the EnergyAnalysisV2 service through the shared servers: SmartRun and Concertor reports
 * and energy values, the version format, and a fault that reaches the client and is written to
 * log/EnergyAnalysis. Base, Curve, SmartRun and Concertor build the requests, and the pump count
 * is the only value that varies.
 */
using MineVan;
using MineVan.EnergyAnalysisV2;
using Xunit;

namespace FendeVexTests;

[Collection("servers")]
public class EnergyReportTests(Servers servers)
{
    static RequestBase Base(int pumps) => new()
    {
        DesignFlow = 30, Language = "en", NetFrequency = 50, NumberOfPumps = pumps, PumpName = "NP3127",
        StaticHead = 5, SystemCurveFlow = 40, SystemCurveHead = 12, Units = [new Unit { Id = 1, SubId = 0 }],
    };

    /// <summary>
    /// Pairs the numbers as x, y points in order. An odd count leaves a last chunk of one number,
    /// and p[1] then throws.
    /// </summary>
    static List<CurvePoint> Curve(params double[] xy) => [.. xy.Chunk(2).Select(p => new CurvePoint { X = p[0], Y = p[1] })];

    static SmartRunRequest SmartRun(int pumps) => new()
    {
        BaseVars = Base(pumps), LspmMotor = true, OperatingFrequency = 45,
        InputPowerCurve = Curve(0, 2, 20, 4, 40, 6), QhCurve = Curve(0, 20, 20, 15, 40, 8),
    };

    static ConcertorRequest Concertor() => new()
    {
        BaseVars = Base(2), DutyPointFlow = [10, 20], DutyPointHead = [15, 12], DutyPointInputPower = [3, 5], DutyPointSpeed = [1400, 1450],
        MaxFlow = [30], MaxHead = [20], MaxInputPower = [7], MaxSpeed = [1500], MinFlow = [5], MinHead = [4], MinInputPower = [1], MinSpeed = [900],
    };

    [Fact]
    public async Task ReportsAndValuesComeBackConverted()
    {
        using var client = await servers.Client("EA", p => new EnergyAnalysisV2.Client(p));
        var report = await client.GetSmartRunEnergyReportAsync("", Servers.Meta(), SmartRun(1));
        // The report counts the three curve points and the one unit given in Base.
        Assert.Equal(("EnergyReports/NP3127_SmartRun_en.pdf", true, "SmartRun report: 3 points, 1 units"), (report.FilePath, report.Result, report.ResultMessage));

        // Power from the input power curve, head from the QH curve, both at the design flow 30.
        var value = await client.GetSmartRunEnergyValueAsync("", Servers.Meta(), SmartRun(2));
        // At flow 30, the input power curve gives 5 kW (between 4 at 20 and 6 at 40), and the QH
        // curve gives 11.5 m (between 15 and 8). Two pumps × 5 kW × 8760 h gives the expected
        // energy.
        Assert.Equal((10 * 8760.0, true, "5 kW at 11.5 m per pump"), (value.EnergyValue, value.Result, value.ResultMessage));

        report = await client.GetConcertorEnergyReportAsync("", Servers.Meta(), Concertor());
        Assert.Equal(("EnergyReports/NP3127_Concertor_en.pdf", "Concertor report: 2 points, 1 units"), (report.FilePath, report.ResultMessage));

        value = await client.GetConcertorEnergyValueAsync("", Servers.Meta(), Concertor());
        // The duty point input powers 3 + 5 = 8 kW, times 8760 h.
        Assert.Equal((8 * 8760.0, "2 duty points"), (value.EnergyValue, value.ResultMessage));

        // The version must be four dot-separated numbers.
        Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", await client.GetServiceVersionAsync("", Servers.Meta()));
    }

    [Fact]
    public async Task SoapFaultReachesClientAndIsLogged()
    {
        using var client = await servers.Client("EA", p => new EnergyAnalysisV2.Client(p));
        // Zero pumps is refused, and the fault text arrives in Msg unchanged.
        var error = await Assert.ThrowsAsync<FendeVexException>(() => client.GetSmartRunEnergyValueAsync("", Servers.Meta(), SmartRun(0)));
        Assert.Equal("NumberOfPumps must be at least 1", error.Msg);
        var files = Directory.GetFiles(Path.Combine(servers.WorkDir, "log", "EnergyAnalysis"));
        Assert.Contains(files, f => f.EndsWith("_Request_GetSmartRunEnergyValue.xml") && File.ReadAllText(f).Contains("NP3127"));
        Assert.Contains(files, f => f.EndsWith("_Response_GetSmartRunEnergyValue.xml") && File.ReadAllText(f).Contains("NumberOfPumps must be at least 1"));
    }
}
