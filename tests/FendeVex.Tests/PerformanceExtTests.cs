/*
 * Sends RecalculatePerformance requests to the PERFORMANCEEXT service and checks the recalculated
 * curves against hand-computed values. It then checks the answers to a curve-length mismatch and
 * to a missing fluid.
 */
using MineVan;
using MineVan.PerformanceExt;
using Xunit;

namespace FendeVexTests;

[Collection("servers")]
public class PerformanceExtTests(Servers servers)
{
    /// <summary>
    /// Base request: three curve points, two NPSH points, and a new-motor input-power curve from
    /// 0.5 at 0 to 11 at 10, a slope of 1.05.
    /// </summary>
    static RecalculatePerformanceRequest Request() => new()
    {
        ConstantSpeed = 1450, EarthGravityConstant = 9.81, EtaCorrectionFactor = 0.9, FlowCorrectionFactor = 0.95,
        HeadCorrectionFactor = 0.9, NpshCorrectionFactor = 1.1, PowerCorrectionFactor = 1.2,
        FlowValues = [0, 50, 100], HeadValues = [30, 27, 20], PoutputValues = [3, 6, 8], RpmValues = [1450, 1450, 1450],
        NpshFlowValues = [50, 100], NpshHeadValues = [2, 4],
        OutputPowerToInputPowerCurveNewMotor = new() { [0] = 0.5, [10] = 11 },
        OutputPowerToSpeedCurveMotor = new(), OutputPowerToSpeedCurveNewMotor = new(),
        FluidProperties = new Fluid { Concentration = 0, Density = 900, Viscosity = 50 },
    };

    [Fact]
    public async Task RecalculatesTheCurvesForTheFluid()
    {
        using var client = await servers.Client("PERFORMANCEEXT", p => new PerformanceExt.Client(p));
        var result = await client.RecalculatePerformanceAsync("", Servers.Meta(), Request());

        Assert.True(result.IsCalculationOk, result.ResponseMessage);
        // Each value is the input times its factor: 50 × 0.95 = 47.5, 27 × 0.9 = 24.3 and 2 × 1.1
        // = 2.2. Output power also scales with density 900/1000, so 6 × 1.2 × 0.9 = 6.48.
        Assert.Equal([0, 47.5, 95], result.FlowValues);
        Assert.Equal([27, 24.3, 18], result.HeadValues);
        Assert.Equal([3.24, 6.48, 8.64], result.POutputValues);
        // Input power follows the new-motor curve: 0.5 + 1.05 × 3.24 = 3.902.
        Assert.Equal([3.902, 7.304, 9.572], result.PInputValues);
        Assert.Equal([2.2, 4.4], result.NpshHeadValues);
        // ρgQH over power, with Q in m³/h and P in kW giving the 3.6e6 divisor, compared to 5
        // decimals.
        Assert.Equal(0.9 * 9810 * 50 * 27 / 3.6e6 / 6, result.EfficiencyHydraulics[1], 5);
        Assert.Contains("density 900", result.ResponseMessage);
        Assert.NotEmpty(await client.GetServiceVersionAsync("", Servers.Meta()));
    }

    [Fact]
    public async Task BadRequests()
    {
        using var client = await servers.Client("PERFORMANCEEXT", p => new PerformanceExt.Client(p));
        var request = Request();
        request.HeadValues = [30];
        var result = await client.RecalculatePerformanceAsync("", Servers.Meta(), request);
        Assert.False(result.IsCalculationOk);
        // A length mismatch is reported in the result with IsCalculationOk false, not thrown.
        Assert.Equal("The curves differ in their number of points", result.ResponseMessage);

        request.FluidProperties = null;
        // A missing FluidProperties is thrown as a FendeVexException whose Info names the
        // RecalculatePerformanceAsync call, unlike the mismatch above.
        var missing = await Assert.ThrowsAsync<FendeVexException>(() => client.RecalculatePerformanceAsync("", Servers.Meta(), request));
        Assert.Contains("RecalculatePerformanceAsync", missing.Info);
    }
}
