// Stand-in for the remote SOAP service DryPitSoap (ASMX, XML namespace http://www.vendor.example/,
// data contracts in http://www.jaltelio.net/). ValidateParameters checks the dry-pit parameters it
// gets; GenerateFiles refuses invalid ones with a fault and otherwise makes the drawing, PDF and
// S40 files from the parameters, with the pumps' start levels stacked above the low water alarm level.
using System.Text;
using System.Xml.Linq;

namespace RemoteServices;

static class DryPit
{
    static readonly XNamespace Vendor = "http://www.vendor.example/";
    static readonly XNamespace Jaltelio = "http://www.jaltelio.net/";

    public static void Map(WebApplication app)
        => app.MapSoap("/DryPit.asmx", new Dictionary<string, Func<XElement, XElement>>
        {
            ["http://www.vendor.example/GenerateFiles"] = body => Reply("GenerateFiles", Generate(body.Child("values"))),
            ["http://www.vendor.example/ValidateParameters"] = body => Reply("ValidateParameters",
                Validate(body.Child("values")).Select(e => new XElement(Jaltelio + "ValidationError",
                    new XElement(Jaltelio + "Message", e.Message), new XElement(Jaltelio + "Member", e.Member)))),
        });

    static XElement Reply(string operation, object result)
        => new(Vendor + operation + "Response", new XElement(Vendor + operation + "Result", new XAttribute(XNamespace.Xmlns + "a", Jaltelio), result));

    static XElement[] Pumps(XElement values) => values.Children("PumpTypes").ToArray();

    static XElement[] DutyPoints(XElement values) => values.Child("StartLevels").Children("DutyPoints").ToArray();

    static List<(string Member, string Message)> Validate(XElement values)
    {
        var errors = new List<(string, string)>();
        var inflow = values.Number("DesignInflow") ?? 0;
        if (inflow <= 0)
            errors.Add(("DesignInflow", "The design inflow must be greater than 0"));
        if (!((values.Number("InletDiameter") ?? 0) > 0))
            errors.Add(("InletDiameter", "The inlet diameter must be greater than 0"));

        var pumps = Pumps(values);
        if (pumps.Length == 0)
            errors.Add(("PumpTypes", "At least one pump type is required"));
        for (var i = 0; i < pumps.Length; i++)
            if (!((pumps[i].Number("DesignFlow") ?? 0) > 0))
                errors.Add(($"PumpTypes[{i}].DesignFlow", "The design flow of a pump type must be greater than 0"));
        var capacity = pumps.Sum(p => p.Number("DesignFlow") ?? 0);
        if (pumps.Length > 0 && capacity < inflow)
            errors.Add(("PumpTypes", $"The pump types' design flows ({capacity}) do not cover the design inflow ({inflow})"));

        var levels = values.Child("ElevationsAndLevels");
        double low = levels.Number("LowWaterLevelAlarmLevel") ?? 0, high = levels.Number("HighWaterLevelAlarmLevel") ?? 0;
        if (!(low < high && high <= (levels.Number("StationTopLevel") ?? 0)))
            errors.Add(("ElevationsAndLevels.HighWaterLevelAlarmLevel", "The high water alarm level must lie above the low water alarm level and not above the station top level"));

        var dutyPoints = DutyPoints(values);
        for (var i = 0; i < dutyPoints.Length; i++)
        {
            var flows = dutyPoints[i].Numbers("FlowsPerPumpType").Length;
            if (flows != pumps.Length)
                errors.Add(($"StartLevels.DutyPoints[{i}]", $"Expected one flow per pump type ({pumps.Length}), got {flows}"));
        }
        if (low + dutyPoints.Length * (values.Child("StartLevels").Number("MinLevelDiff") ?? 0) > high)
            errors.Add(("StartLevels.MinLevelDiff", $"{dutyPoints.Length} start levels do not fit between the low and high water alarm levels"));
        return errors;
    }

    static XElement[] Generate(XElement values)
    {
        var errors = Validate(values);
        if (errors.Count > 0)
            throw new SoapFault("Server", "Server was unable to process request. ---> Invalid dry-pit parameters: " + string.Join("; ", errors.Select(e => $"{e.Member}: {e.Message}")));

        var project = values.Child("ProjectInformation");
        var units = values.Child("DrawingHeadUnits");
        var pumps = Pumps(values).Select(p => $"Pump {p.Text("SalesId1")} drawing {p.Text("DrawingNo")} issue {p.Text("Issue")}: design flow {p.Text("DesignFlow")}, NPSHr max {p.Text("NpshrMax")}, {p.Text("MaxStartsPerHour")} starts/h").ToList();
        var lines = new List<string>
        {
            $"Project {project.Text("ProjectName")} by {project.Text("DesignedBy")} rev {project.Text("Rev")}",
            $"Layout {values.Text("StationLayout")}, inlet {values.Text("InletPosition")} diameter {values.Text("InletDiameter")}, design inflow {values.Text("DesignInflow")}",
            $"Units {units.Text("FlowUnit")} {units.Text("HeadUnit")} {units.Text("DimensionUnit")}, frame {units.Text("Frame") ?? "none"}",
        };
        lines.AddRange(pumps);
        var startLevels = values.Child("StartLevels");
        if (startLevels.Flag("IncludeInDrawing"))
        {
            var low = values.Child("ElevationsAndLevels").Number("LowWaterLevelAlarmLevel") ?? 0;
            var diff = startLevels.Number("MinLevelDiff") ?? 0;
            lines.AddRange(DutyPoints(values).Select((d, i) => $"Start level {i + 1}: {low + (i + 1) * diff} for flow {d.Numbers("FlowsPerPumpType").Sum()}"));
        }
        string File(string kind, IEnumerable<string> content) => Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join("\n", content.Prepend(kind))));
        return
        [
            new XElement(Jaltelio + "Dwg3DFile", File("DWG 3D", lines)),
            new XElement(Jaltelio + "Dwg2DFile", File("DWG 2D", lines)),
            new XElement(Jaltelio + "PdfFile", File("PDF", lines)),
            new XElement(Jaltelio + "S40File", File("S40", pumps)),
        ];
    }
}
