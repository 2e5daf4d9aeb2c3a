/*
 * Checks the duty point guarantee service through the shared servers: one guarantee check against
 * a two-point performance curve, the lookup lists, and faults that reach the client and are
 * logged. Request builds the same pump, curve and standard for every call, with only the duty
 * point head varying.
 */
using MineVan;
using MineVan.DPGuarantee;
using Xunit;

namespace FendeVexTests;

[Collection("servers")]
public class DPGuaranteeTests(Servers servers)
{
    /// <summary>
    /// Every curve has two points at Q 0 and 200, so at DpQ 100 each value lies halfway: head 20,
    /// shaft power 8, input power 9.5 and NPSH 4.
    /// </summary>
    static DutyPointRequest Request(double dpH) => new()
    {
        DutyPointInput = new DutyPointData { DpStandard = "ISO 9906:2012", DpAcceptanceGrade = "2B", DpGrade = "2", DpQ = 100, DpH = dpH, DpCanMove = false, DpOptionalGuarantee = "Efficiency", DpRPM = 1450, DpRatedShaftPower = 9, DpStaticHead = 5 },
        PerfCurveInput = new PerformanceData { ArrQ = [0, 200], ArrH = [30, 10], ArrPshaft = [4, 12], ArrPinput = [5, 14], ArrQ_NPSH = [0, 200], ArrH_NPSH = [2, 6], ArrRPM = [1450, 1450] },
        PumpInput = new PumpData { PmSalesCode = "S-100", PmFreq = 50, PmNumPoles = 4 },
    };

    Task<DPGuarantee.Client> Client() => servers.Client("DPG", p => new DPGuarantee.Client(p));

    [Fact]
    public async Task GetDutyPointGuarantyCtrlChecksTheDutyPointAgainstTwoPerformancePoints()
    {
        using var client = await Client();
        // A head of 20.5 lies just above the curve's 20 m at Q 100, and the check accepts it.
        var response = await client.GetDutyPointGuarantyCtrlAsync("", Servers.Meta(), Request(20.5));
        Assert.True(response.Accept);
        Assert.Equal(("ISO 9906:2012", "2B", "Efficiency"), (response.UsedStandard, response.UsedAcceptanceGrade, response.UsedOptionalGuaranty));
        // The flow limits are 100 ∓ 8, that is 92 and 108.
        Assert.Equal((100, 92, 108, 20.5), (response.DpQ, response.DpQMin, response.DpQMax, response.DpH));
        Assert.Equal((8, 9.5, 4), (response.ShaftPower, response.PowerInput, response.NPSH));
        // 68.125 matches (100/3600 m³/s × 20 m × 1000 × 9.81) = 5.45 kW divided by the 8 kW shaft
        // power.
        Assert.Equal(68.125, response.EfficiencyPump, 6);
        // A head of 25 lies too far above the curve's 20 m, so the same request is refused.
        Assert.False((await client.GetDutyPointGuarantyCtrlAsync("", Servers.Meta(), Request(25))).Accept);
    }

    [Fact]
    public async Task LookupsAnswerFromTheService()
    {
        using var client = await Client();
        var meta = Servers.Meta();
        Assert.Contains("ISO 9906:2012", (await client.GetStandardsAsync("", meta)).Values);
        Assert.Contains("ISO 9906:1999", (await client.GetOldStandardsAsync("", meta)).Values);
        // The grades depend on the old standard asked for: two grades for ISO 9906:1999 and only C
        // for ISO 2548.
        Assert.Equal(["1", "2"], (await client.GetGradesForOldStandardAsync("", meta, "ISO 9906:1999")).Values);
        Assert.Equal(["C"], (await client.GetGradesForOldStandardAsync("", meta, "ISO 2548")).Values);
        Assert.NotEmpty((await client.GetAvailableManufacturersAsync("", meta)).Values);
        Assert.NotEmpty((await client.GetAvailableHydraulicEndTypesAsync("", meta)).Values);
        Assert.Contains("2B", (await client.GetAvailableAcceptanceGradesAsync("", meta)).Values);
        Assert.Contains("NPSH", (await client.GetAvailableOptionalGuaranteesAsync("", meta)).Values);
        Assert.Equal(["1", "2", "3"], (await client.GetGradesAsync("", meta)).Values);
        Assert.StartsWith("DutyPointGuarantyService", await client.GetServiceVersionAsync("", meta));
    }

    [Fact]
    public async Task SoapFaultReachesTheClientAndIsLogged()
    {
        using var client = await Client();
        var request = Request(20);
        // The head array is cut to one point while the flow array keeps two, so the service
        // answers with a fault.
        request.PerfCurveInput.ArrH = [30];
        var error = await Assert.ThrowsAsync<FendeVexException>(() => client.GetDutyPointGuarantyCtrlAsync("", Servers.Meta(), request));
        Assert.Contains("at least two points", error.Msg);
        error = await Assert.ThrowsAsync<FendeVexException>(() => client.GetGradesForOldStandardAsync("", Servers.Meta(), "ISO 0000"));
        Assert.Contains("Unknown old standard 'ISO 0000'", error.Msg);
        // Only the unknown standard fault is checked in the log. Its response file lies under
        // log/DutyPointGuarantee.
        Assert.Contains(Directory.GetFiles(Path.Combine(servers.WorkDir, "log", "DutyPointGuarantee")), f => f.EndsWith("_Response_GetGradesForOldStandard.xml"));
    }
}
