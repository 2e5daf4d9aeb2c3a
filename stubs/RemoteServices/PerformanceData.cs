// Stand-in for the data lookup operations of the remote performance service IPerformanceService at
// the IVAN path (GetDataPlateByModuleChain, GetAllPumpData, GetEXApprovalsByModuleChain,
// GetCaptComparisonPerformanceData, GetSalesCodes, GetVersionCodes, GetConfigurations): it answers
// from the products in Data/PerformanceData.xml, picked and shaped by each request. Its
// DutyPointSearch and GetServiceVersion are answered by the hosted PerformanceService.
using System.Globalization;
using System.Xml;
using System.Xml.Linq;

namespace RemoteServices;

static class PerformanceData
{
    static readonly XNamespace Tempuri = "http://tempuri.org/";
    static readonly XNamespace Model = "http://schemas.datacontract.org/2004/07/Jaltelio.Performance.PerformanceService.Model";
    static readonly XNamespace Utility = Model.NamespaceName + ".UtilityModels";
    static readonly XNamespace Arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
    const string Action = "http://tempuri.org/IPerformanceService/";

    static readonly List<XElement> Products = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Data", "PerformanceData.xml")).Root.Elements("Product").ToList();

    public static void Map(WebApplication app)
    {
        var operations = new Dictionary<string, Func<XElement, XElement>>
        {
            [Action + "GetDataPlateByModuleChain"] = body => Reply("GetDataPlateByModuleChain", DataPlate(body.Element(Tempuri + "request"))),
            [Action + "GetAllPumpData"] = body => Reply("GetAllPumpData", new XElement(Model + "Pumps", Products.SelectMany(Pumps))),
            [Action + "GetEXApprovalsByModuleChain"] = body => Reply("GetEXApprovalsByModuleChain", Approvals((string)body.Element(Tempuri + "moduleChain"))),
            [Action + "GetCaptComparisonPerformanceData"] = body => Reply("GetCaptComparisonPerformanceData", Capt(body.Element(Tempuri + "request"))),
            [Action + "GetSalesCodes"] = body => Reply("GetSalesCodes", Strings(Products.Select(p => (string)p.Attribute("SalesCode")).Distinct())),
            [Action + "GetVersionCodes"] = body => Reply("GetVersionCodes", Strings(Select(body, "SalesCode").Select(p => (string)p.Attribute("VersionCode")))),
            [Action + "GetConfigurations"] = body => Reply("GetConfigurations", Select(body, "SalesCode", "VersionCode").Select(Configuration)),
        };
        // DutyPointSearch and GetServiceVersion go to the project's own PerformanceService.
        var hosted = PerformanceHost.Operations("IPerformanceService");
        foreach (var operation in new[] { "DutyPointSearch", "GetServiceVersion" })
            operations[Action + operation] = hosted[Action + operation];
        app.MapSoap(PerformanceHost.Path, operations);
    }

    static XElement Reply(string operation, params object[] result) =>
        new(Tempuri + (operation + "Response"), new XElement(Tempuri + (operation + "Result"), result));

    /// <summary>The members in the order the DataContractSerializer reads them: by name.</summary>
    static IEnumerable<XElement> Contract(XNamespace ns, params object[] members) =>
        members.SelectMany(m => m is XElement e ? new[] { e } : (IEnumerable<XElement>)m).OrderBy(m => m.Name.LocalName, StringComparer.Ordinal)
            .Select(m => m.Name.Namespace == XNamespace.None ? new XElement(ns + m.Name.LocalName, m.Attributes(), m.Nodes()) : m);

    /// <summary>A data file element's attributes as data members.</summary>
    static IEnumerable<XElement> Members(XElement source) => source.Attributes().Select(a => new XElement(a.Name.LocalName, a.Value));

    static IEnumerable<XElement> Strings(IEnumerable<string> values) => values.Select(v => new XElement(Arrays + "string", v));

    static XElement Doubles(string name, IEnumerable<double> values) =>
        new(name, values.Select(v => new XElement(Arrays + "double", XmlConvert.ToString(Math.Round(v, 3)))));

    static string[] Modules(XElement product)
    {
        var pump = product.Element("Pump");
        return [(string)pump.Attribute("HydraulicModules"), (string)pump.Attribute("MotorModule"), (string)pump.Attribute("VoluteModule")];
    }

    static XElement ByModuleChain(string chain) =>
        Products.FirstOrDefault(p => string.Join("-", Modules(p)) == chain)
        ?? throw new SoapFault("Client", $"No product has the module chain '{chain}'.");

    /// <summary>The products whose attributes equal the request's members of the names given.</summary>
    static IEnumerable<XElement> Select(XElement body, params string[] names)
    {
        var request = body.Element(Tempuri + "request");
        return Products.Where(p => names.All(n => (string)p.Attribute(n) == (string)request?.Element(Utility + n)));
    }

    static XElement TemperatureValues(string name, XElement product, string attribute) =>
        new(name, product.Elements("Rating").Select(r => new XElement(Model + "TemperatureDependedValue",
            new XElement(Model + "AmbientTemperature", (string)r.Attribute("AmbientTemperature")),
            new XElement(Model + "Value", (string)r.Attribute(attribute)))));

    static IEnumerable<XElement> DataPlate(XElement request)
    {
        var chain = (string)request.Element(Model + "ModuleChain");
        var approvalName = (string)request.Element(Model + "ApprovalName");
        var product = ByModuleChain(chain);
        var approval = product.Elements("Approval").FirstOrDefault(a => (string)a.Attribute("Name") == approvalName);
        var plate = Contract(Model, Members(product.Element("DataPlate")),
            new XElement("Modules", Strings(Modules(product))),
            TemperatureValues("InputPower", product, "InputPower"),
            TemperatureValues("RatedPowerHp", product, "RatedPowerHp"),
            TemperatureValues("RatedPowerKw", product, "RatedPowerKw"),
            approval == null ? Array.Empty<XElement>() : new[] { new XElement("ApprovalType", approvalName), new XElement("ApprovalAccordingTo", (string)approval.Attribute("Value")) });
        var message = approval == null ? $"No {approvalName} approval for {chain}." : $"{approvalName} data plate of {chain}.";
        return Contract(Model, new XElement("DataPlate", plate), new XElement("Message", message), new XElement("RequestedModuleChain", chain));
    }

    /// <summary>One pump record a rating of the product; the first rating is the base rating.</summary>
    static IEnumerable<XElement> Pumps(XElement product) => product.Elements("Rating").Select((rating, i) =>
        new XElement(Model + "PumpDataDTO", Contract(Model, Members(product.Element("Pump")),
            new XElement("AmbientTemperature", (string)rating.Attribute("AmbientTemperature")),
            new XElement("RatedPowerKw", (string)rating.Attribute("RatedPowerKw")),
            new XElement("RatedPowerHp", (string)rating.Attribute("RatedPowerHp")),
            new XElement("IsBaseRating", i == 0 ? "true" : "false"),
            new XElement("ProductConfigurationId", (string)product.Attribute("ConfigurationId")),
            new XElement("SalesCode", (string)product.Attribute("SalesCode")),
            new XElement("VersionCode", (string)product.Attribute("VersionCode")))));

    static IEnumerable<XElement> Approvals(string chain)
    {
        var approvals = ByModuleChain(chain).Elements("Approval").ToList();
        return Contract(Model,
            new XElement("Approvals", approvals.Select(a => new XElement(Arrays + "KeyValueOfstringstring",
                new XElement(Arrays + "Key", (string)a.Attribute("Name")), new XElement(Arrays + "Value", (string)a.Attribute("Value"))))),
            new XElement("Message", $"{approvals.Count} approvals for {chain}."),
            new XElement("RequestedModuleChain", chain));
    }

    /// <summary>
    /// The product's curve at the number of points asked for, with the test tolerances of flow
    /// (5 %), head (3 %) and input power (4 %); the motor turns shaft power into input power at the
    /// rated ratio.
    /// </summary>
    static IEnumerable<XElement> Capt(XElement request)
    {
        string Get(string name) => (string)request.Element(Model + name);
        var code = Get("ProductCode");
        var product = Products.FirstOrDefault(p => $"{(string)p.Attribute("SalesCode")}.{(string)p.Attribute("VersionCode")}" == code)
            ?? throw new SoapFault("Client", $"Unknown product code '{code}'.");
        var curve = product.Element("Curve");
        double shutOff = (double)curve.Attribute("ShutOffHead"), maxFlow = (double)curve.Attribute("MaxFlow"), maxPower = (double)curve.Attribute("MaxPower");
        var data = product.Element("ProductData");
        var efficiency = (double)data.Attribute("RatedPower") / (double)data.Attribute("RatedInputPower");
        var points = Math.Max(2, int.Parse(Get("NoOfCurvePoints") ?? "0", CultureInfo.InvariantCulture));
        var flow = Enumerable.Range(0, points).Select(i => maxFlow * i / (points - 1)).ToList();
        var head = flow.Select(q => shutOff * (1 - q * q / (maxFlow * maxFlow))).ToList();
        var shaft = flow.Select(q => maxPower * (0.45 + 0.55 * q / maxFlow)).ToList();
        var input = shaft.Select(p => p / efficiency).ToList();
        var comparison = Contract(Model,
            Doubles("Flow", flow), Doubles("FlowMin", flow.Select(q => q * 0.95)), Doubles("FlowMax", flow.Select(q => q * 1.05)),
            Doubles("Head", head), Doubles("HeadMin", head.Select(h => h * 0.97)), Doubles("HeadMax", head.Select(h => h * 1.03)),
            Doubles("InputPower", input), Doubles("InputPowerMin", input.Select(p => p * 0.96)), Doubles("InputPowerMax", input.Select(p => p * 1.04)),
            Doubles("ShaftPower", shaft));
        var modules = string.Join(", ", new[] { Get("VoluteModule"), Get("MotorModule") }.Where(m => !string.IsNullOrEmpty(m)));
        return Contract(Model,
            new XElement("ComparisonCurve", comparison),
            new XElement("Message", $"{Get("InformationStatus")} curve of {code}{(modules.Length > 0 ? " with " + modules : "")}, {points} points."),
            new XElement("ProductData", Contract(Model, Members(data), new XElement("ProductConfigurationId", (string)product.Attribute("ConfigurationId")))),
            new XElement("TestSetting", Contract(Model, Members(product.Element("TestSetting")))),
            new XElement("WebServiceCallTime", XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.RoundtripKind)));
    }

    static XElement Configuration(XElement product) => new(Utility + "ConfigurationInfo",
        new XElement(Utility + "ConfigurationId", (string)product.Attribute("ConfigurationId")),
        new XElement(Utility + "Modules", Strings(Modules(product))),
        new XElement(Utility + "Ratings", product.Elements("Rating").Select(r => new XElement(Utility + "RatingData", Contract(Utility,
            new XElement("AmbientTemperature", (string)r.Attribute("AmbientTemperature")),
            new XElement("Installations", Strings(((string)r.Attribute("Installations")).Split(' '))),
            new XElement("RatedPowerHp", (string)r.Attribute("RatedPowerHp")),
            new XElement("RatedPowerKw", (string)r.Attribute("RatedPowerKw")))))));
}
