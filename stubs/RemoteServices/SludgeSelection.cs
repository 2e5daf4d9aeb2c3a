// Stand-in for the remote sludge selection SOAP service (SludgeSelectionServicePortType):
// CalculateHeadAsFunctionOfFlow, GetThickeningMethods and GetAllowedRanges. The thickening methods,
// their TS and temperature ranges and each sludge's viscosity coefficient come from
// Data/Sludge.json; the head curve is computed from the request's pipe system.
using System.Xml;
using System.Xml.Linq;
using System.Text.Json.Nodes;

namespace RemoteServices;

static class SludgeSelection
{
    static readonly XNamespace Ns = "http://www.veldelor.com/webservices/sludgeselection/01/";
    const string Action = "http://www.veldelor.com/webservices/sludgeselection/01/SludgeSelectionServicePortType/";
    const double Gravity = 9.81, Roughness = 0.0001;
    const int Points = 11;

    static readonly JsonNode Sludges = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "Sludge.json")));

    public static void Map(WebApplication app) => app.MapSoap("/SludgeSelection", new()
    {
        [Action + "CalculateHeadAsFunctionOfFlowRequest"] = CalculateHeadAsFunctionOfFlow,
        [Action + "GetThickeningMethodsRequest"] = GetThickeningMethods,
        [Action + "GetAllowedRangesRequest"] = GetAllowedRanges,
    });

    static double Number(XElement parent, string name) => XmlConvert.ToDouble((string)parent.Element(Ns + name));

    static JsonNode Sludge(XElement request)
    {
        var type = (string)request.Element(Ns + "SludgeType");
        return Sludges[type ?? ""] ?? throw new SoapFault("Client", $"Unknown sludge type '{type}'");
    }

    /// <summary>The TS and temperature ranges of the request's sludge type and thickening method.</summary>
    static JsonNode Ranges(XElement request)
    {
        var method = (string)request.Element(Ns + "ThickeningMethod");
        return Sludge(request)["Methods"][method ?? ""]
            ?? throw new SoapFault("Client", $"Thickening method '{method}' is not available for {(string)request.Element(Ns + "SludgeType")} sludge");
    }

    static XElement Range(string name, JsonNode range)
        => new(Ns + name, new XElement(Ns + "Minimum", (double)range[0]), new XElement(Ns + "Maximum", (double)range[1]));

    static XElement GetThickeningMethods(XElement request)
        => new(Ns + "GetThickeningMethodsResponse",
            Sludge(request)["Methods"].AsObject().Select(method => new XElement(Ns + "ThickeningMethod", method.Key)));

    static XElement GetAllowedRanges(XElement request)
    {
        var ranges = Ranges(request);
        return new XElement(Ns + "GetAllowedRangesResponse", Range("TS", ranges["TS"]), Range("Temperature", ranges["Temperature"]));
    }

    static void CheckRange(string name, double value, JsonNode range)
    {
        if (value < (double)range[0] || value > (double)range[1])
            throw new SoapFault("Client", $"{name} {value} is outside the allowed range {(double)range[0]} to {(double)range[1]}");
    }

    /// <summary>
    /// Head of the system from no flow to 1.5 times the design flow (m³/h): the static head
    /// (TotalHeadLoss) and each pipe's geodetic lift, plus Darcy-Weisbach friction and the pipe's
    /// one-time loss coefficient. The sludge's kinematic viscosity is water's at its temperature,
    /// raised exponentially with TS (%) by the sludge type's coefficient and divided by its
    /// relative density, so thicker sludge loses more head.
    /// </summary>
    static XElement CalculateHeadAsFunctionOfFlow(XElement request)
    {
        var ranges = Ranges(request);
        double ts = Number(request, "TS"), temperature = Number(request, "Temperature"), density = Number(request, "Density");
        double designFlow = Number(request, "DesignFlow"), staticHead = Number(request, "TotalHeadLoss");
        CheckRange("TS", ts, ranges["TS"]);
        CheckRange("Temperature", temperature, ranges["Temperature"]);
        if (designFlow <= 0 || density <= 0)
            throw new SoapFault("Client", "DesignFlow and Density must be positive");
        var pipes = request.Elements(Ns + "Pipe").Select(pipe => (Length: Number(pipe, "Length"), Diameter: Number(pipe, "InnerDiameter") / 1000,
            Loss: Number(pipe, "OneTimeLoss"), Lift: Number(pipe, "GeodeticLiftingHeight"))).ToList();
        if (pipes.Count == 0 || pipes.Any(pipe => pipe.Diameter <= 0 || pipe.Length < 0))
            throw new SoapFault("Client", "At least one pipe with a positive inner diameter is required");

        var water = 1.792e-6 / (1 + 0.0337 * temperature + 0.000221 * temperature * temperature);
        var viscosity = water * Math.Exp((double)Sludge(request)["Viscosity"] * ts) * 1000 / density;
        var curve = new XElement(Ns + "Curve");
        for (var i = 0; i < Points; i++)
        {
            var flow = 1.5 * designFlow * i / (Points - 1);
            var head = staticHead + pipes.Sum(pipe => pipe.Lift + Friction(flow / 3600, pipe.Length, pipe.Diameter, pipe.Loss, viscosity));
            curve.Add(new XElement(Ns + "DataPoint", new XElement(Ns + "flow", flow), new XElement(Ns + "head", Math.Round(head, 4))));
        }
        return new XElement(Ns + "CalculateHeadAsFunctionOfFlowResponse", curve);
    }

    /// <summary>Friction head (m) of flow (m³/s) in one pipe: laminar 64/Re, else Swamee-Jain.</summary>
    static double Friction(double flow, double length, double diameter, double loss, double viscosity)
    {
        if (flow <= 0)
            return 0;
        var velocity = flow / (Math.PI * diameter * diameter / 4);
        var reynolds = velocity * diameter / viscosity;
        var lambda = reynolds < 2300 ? 64 / reynolds
            : 0.25 / Math.Pow(Math.Log10(Roughness / (3.7 * diameter) + 5.74 / Math.Pow(reynolds, 0.9)), 2);
        return (lambda * length / diameter + loss) * velocity * velocity / (2 * Gravity);
    }
}
