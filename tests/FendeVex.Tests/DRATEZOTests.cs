/*
 * Checks the dry-pit service DRATEZO through the shared servers: generating the drawing files from
 * valid parameters, validating wrong ones, and GetServiceVersion. Parameters builds one valid set
 * that the tests change in place to make it invalid. The same invalid set must be listed by
 * ValidateParameters and refused by GenerateFiles.
 */
using System.Text;
using MineVan;
using MineVan.DRATEZO;
using Xunit;

namespace FendeVexTests;

[Collection("servers")]
public class DRATEZOTests(Servers servers)
{
    Task<DRATEZO.Client> Client() => servers.Client("DRATEZO", p => new DRATEZO.Client(p));

    /// <summary>
    /// Each pump type has a design flow of 30, so the two together give 60.
    /// </summary>
    static DryPitPumpType Pump(string salesId) => new()
    {
        SalesId1 = salesId, DrawingNo = "D-" + salesId, Issue = 2, DesignFlow = 30, MaxStartsPerHour = 15, Alternating = true, NpshrMax = 4,
        CheckValve = new OptionalPart { Include = true, PartNo = "CV-1" }, SuctionValve = new OptionalPart { Include = false, PartNo = "SV-1" }, Discharge = new OptionalPart { Include = true, PartNo = "DI-1" },
    };

    /// <summary>Two pump types, start levels with two duty points: valid for the dry-pit service.</summary>
    static DryPitParameters Parameters() => new()
    {
        DesignInflow = 50, PumpOrder = "P1,P2", InletDiameter = 300, StationLayout = DryPitLayout.CircularParallel, InletPosition = InletPosition.Front,
        ProjectInformation = new ProjectInformation { ProjectName = "Harbour", DesignedBy = "tester", Rev = "B", ProjectDate = new OleAutomationDateTime { Value = 45000 } },
        PumpTypes = [Pump("P1"), Pump("P2")],
        StartLevels = new StartLevels { IncludeInDrawing = true, MinLevelDiff = 0.25, OperationalSequence = OperationalSequenceEnum.SeqII, StartOrderField = "12", DutyPointsField = [new StartLevelDutyPoint { FlowsPerPumpType = [30, 0] }, new StartLevelDutyPoint { FlowsPerPumpType = [30, 25] }] },
        ElevationsAndLevels = new ElevationsAndLevels { StationTopLevel = 10, InletInvertLevel = 5, HighWaterLevelAlarmLevel = 4, LowWaterLevelAlarmLevel = 2, InletInvertElevation = 5 },
        DrawingHeadUnits = new DrawingHeadUnits { FlowUnitField = FlowUnitEnum.LitersPerSecond, HeadUnitField = HeadUnitEnum.m, DimensionUnitField = DimensionEnum.Metric, FrameField = FrameEnum.A2 },
    };

    [Fact]
    public async Task GenerateFilesMakesTheFilesFromTheParameters()
    {
        using var client = await Client();
        var files = await client.GenerateFilesAsync("", Servers.Meta(), Parameters());
        var pdf = Encoding.UTF8.GetString(files.PdfFile);
        Assert.Contains("Layout CircularParallel, inlet Front diameter 300", pdf);
        Assert.Contains("frame A2", pdf);
        // The start levels rise from the low alarm level 2 in steps of MinLevelDiff 0.25, giving
        // 2.25 and then 2.5. The flow of each level sums its per-type flows, 30 + 0 = 30 and 30 +
        // 25 = 55.
        Assert.Contains("Start level 1: 2.25 for flow 30", pdf);
        Assert.Contains("Start level 2: 2.5 for flow 55", pdf);
        Assert.StartsWith("DWG 2D", Encoding.UTF8.GetString(files.Dwg2DFile));
        Assert.StartsWith("DWG 3D", Encoding.UTF8.GetString(files.Dwg3DFile));
        // The S40 file text must split into three parts at '\n'.
        Assert.Equal(3, Encoding.UTF8.GetString(files.S40File).Split('\n').Length);
    }

    [Fact]
    public async Task ValidateParametersListsTheErrorsThatGenerateFilesRefuses()
    {
        using var client = await Client();
        Assert.Empty((await client.ValidateParametersAsync("", Servers.Meta(), Parameters())).Values);
        var wrong = Parameters();
        // An inflow of 80 exceeds the 60 given by the two pump types' design flows of 30 each.
        wrong.DesignInflow = 80;
        // Only one flow is left for two pump types, so this duty point no longer matches
        // PumpTypes.
        wrong.StartLevels.DutyPointsField[1].FlowsPerPumpType = [30];
        var errors = (await client.ValidateParametersAsync("", Servers.Meta(), wrong)).Values;
        // The errors come back in this order, PumpTypes first, which is why errors[0] carries the
        // inflow message.
        Assert.Equal(["PumpTypes", "StartLevels.DutyPoints[1]"], errors.Select(e => e.Member));
        Assert.Contains("(60) do not cover the design inflow (80)", errors[0].Message);

        // GenerateFiles refuses the same parameters with a fault instead of returning errors.
        var error = await Assert.ThrowsAsync<FendeVexException>(() => client.GenerateFilesAsync("", Servers.Meta(), wrong));
        Assert.Contains("Invalid dry-pit parameters", error.Msg);
    }

    [Fact]
    public async Task GetServiceVersionAnswers()
    {
        using var client = await Client();
        Assert.Equal("(call not supported by service)", await client.GetServiceVersionAsync("", Servers.Meta()));
    }
}
