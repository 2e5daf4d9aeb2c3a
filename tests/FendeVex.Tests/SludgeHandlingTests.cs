/*
 * Checks the SLUDGE service through FendeVex. It covers the head curve for a two-pipe line at two
 * solids contents, and the thickening methods and allowed ranges per sludge type. It also checks
 * that refused inputs come back as FendeVexException, with a response log in log/Sludge.
 */
using MineVan;
using Xunit;

namespace FendeVexTests;

// Inside the namespace, so these win over the SOAP proxy types of the same names.
using MineVan.SludgeHandling;

[Collection("servers")]
public class SludgeHandlingTests(Servers servers)
{
    /// <summary>
    /// Two pipes with geodetic lifts of 4 and 1, design flow 30 and TotalHeadLoss 3; ts sets TS,
    /// the only field the tests vary.
    /// </summary>
    static CalculateHeadAsFunctionOfFlowRequest Request(double ts) => new()
    {
        Pipe = [new RequestPipe { Length = 200, InnerDiameter = 100, OneTimeLoss = 2.5, GeodeticLiftingHeight = 4 },
                new RequestPipe { Length = 50, InnerDiameter = 80, OneTimeLoss = 1, GeodeticLiftingHeight = 1 }],
        SludgeType = SludgeTypes.Primary, ThickeningMethod = ThickeningMethods.None,
        DesignFlow = 30, TotalHeadLoss = 3, Density = 1010, Temperature = 15, TS = ts,
    };

    [Fact]
    public async Task HeadCurveRisesWithFlowAndWithThickerSludge()
    {
        using var client = await servers.Client("SLUDGE", p => new SludgeHandling.Client(p));
        var thin = (await client.CalculateHeadAsFunctionOfFlowAsync("", Servers.Meta(), Request(2))).Values;
        var thick = (await client.CalculateHeadAsFunctionOfFlowAsync("", Servers.Meta(), Request(5))).Values;

        // 11 points from 0 to 45, which is 1.5 × DesignFlow 30 in steps of 4.5. At zero flow the
        // head of 8 equals the lifts 4 + 1 plus TotalHeadLoss 3.
        Assert.Equal(11, thin.Count);
        Assert.Equal((0.0, 8.0), (thin[0].Flow, thin[0].Head));
        Assert.Equal(45, thin[^1].Flow);
        // Zip pairs each point with the one before it, so head must rise strictly with flow.
        Assert.All(thin.Skip(1).Zip(thin), pair => Assert.True(pair.First.Head > pair.Second.Head));
        // Point by point past zero flow, TS 5 must give more head than TS 2; the zero-flow point
        // is left out of the comparison.
        Assert.All(thick.Skip(1).Zip(thin.Skip(1)), pair => Assert.True(pair.First.Head > pair.Second.Head));
    }

    [Fact]
    public async Task ThickeningMethodsRangesAndVersion()
    {
        using var client = await servers.Client("SLUDGE", p => new SludgeHandling.Client(p));
        var methods = await client.GetThickeningMethodsAsync("", Servers.Meta(), new GetThickeningMethodsRequest { SludgeType = SludgeTypes.Secondary });
        Assert.Equal([ThickeningMethods.None, ThickeningMethods.Mechanical], methods.Values);

        var ranges = await client.GetAllowedRangesAsync("", Servers.Meta(), new GetAllowedRangesRequest { SludgeType = SludgeTypes.Primary, ThickeningMethod = ThickeningMethods.Gravity });
        Assert.Equal((2.0, 10.0), (ranges.Value.Minimum, ranges.Value.Maximum));
        Assert.Equal((5.0, 35.0), (ranges.Temperature.Minimum, ranges.Temperature.Maximum));
        Assert.NotEmpty(await client.GetServiceVersionAsync("", Servers.Meta()));
    }

    [Fact]
    public async Task FaultsAreReported()
    {
        using var client = await servers.Client("SLUDGE", p => new SludgeHandling.Client(p));
        // TS 7 exceeds the 0.5 to 6 range and is thrown, not returned.
        var range = await Assert.ThrowsAsync<FendeVexException>(() => client.CalculateHeadAsFunctionOfFlowAsync("", Servers.Meta(), Request(7)));
        Assert.Contains("TS 7 is outside the allowed range 0.5 to 6", range.Msg);
        var method = await Assert.ThrowsAsync<FendeVexException>(() => client.GetAllowedRangesAsync("", Servers.Meta(),
            new GetAllowedRangesRequest { SludgeType = SludgeTypes.Digested, ThickeningMethod = ThickeningMethods.Mechanical }));
        Assert.Contains("'Mechanical' is not available for Digested", method.Msg);
        // The log folder is shared by the whole collection, so a response file from any
        // GetAllowedRanges call satisfies this check.
        Assert.Contains(Directory.GetFiles(Path.Combine(servers.WorkDir, "log", "Sludge")), file => file.EndsWith("_Response_GetAllowedRanges.xml"));
    }
}
