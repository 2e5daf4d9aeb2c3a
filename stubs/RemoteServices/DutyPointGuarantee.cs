// Stand-in for the remote SOAP service IDutyPointGuarantyService (WCF, actions under
// http://tempuri.org/IDutyPointGuarantyService/). The lookups come from Data/DutyPointGuarantee.json;
// GetDutyPointGuarantyCtrl checks the duty point against the performance curve it is sent,
// with the tolerances of the standard's grade (flow in m3/h, head in m, power in kW).
using System.Text.Json;
using System.Xml.Linq;

namespace RemoteServices;

static class DutyPointGuarantee
{
    static readonly XNamespace Tempuri = "http://tempuri.org/";
    static readonly XNamespace Arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
    static readonly XNamespace Response = "http://schemas.datacontract.org/2004/07/DutyPointGuarantyService.ServiceResponse";
    const string Action = "http://tempuri.org/IDutyPointGuarantyService/";

    record Data(string Version, Dictionary<string, Dictionary<string, double[]>> Standards,
        Dictionary<string, Dictionary<string, double[]>> OldStandards,
        string[] Manufacturers, string[] HydraulicEndTypes, string[] OptionalGuarantees);

    static readonly Data data = JsonSerializer.Deserialize<Data>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "DutyPointGuarantee.json")));

    public static void Map(WebApplication app)
    {
        var handlers = new Dictionary<string, Func<XElement, XElement>>
        {
            ["GetDutyPointGuarantyCtrl"] = body => Reply("GetDutyPointGuarantyCtrl", Check(body.Child("request"))),
            ["GetStandards"] = _ => Strings("GetStandards", data.Standards.Keys),
            ["GetOldStandards"] = _ => Strings("GetOldStandards", data.OldStandards.Keys),
            ["GetAvailableManufacturers"] = _ => Strings("GetAvailableManufacturers", data.Manufacturers),
            ["GetAvailableHydraulicEndTypes"] = _ => Strings("GetAvailableHydraulicEndTypes", data.HydraulicEndTypes),
            ["GetAvailableAcceptanceGrades"] = _ => Strings("GetAvailableAcceptanceGrades", data.Standards.Values.SelectMany(g => g.Keys).Distinct()),
            ["GetAvailableOptionalGuarantees"] = _ => Strings("GetAvailableOptionalGuarantees", data.OptionalGuarantees),
            // The accuracy grade is the digit that leads each acceptance grade (1B -> 1).
            ["GetGrades"] = _ => Strings("GetGrades", data.Standards.Values.SelectMany(g => g.Keys).Select(g => g[..1]).Distinct()),
            ["GetGradesForOldStandard"] = body => Strings("GetGradesForOldStandard", OldStandard(body.Text("oldstandard")).Keys),
            ["ServiceVersion"] = _ => Reply("ServiceVersion", new XElement(Tempuri + "ServiceVersionResult", data.Version)),
        };
        app.MapSoap("/DutyPointGuarantyService.svc", handlers.ToDictionary(h => Action + h.Key, h => h.Value));
    }

    static XElement Reply(string operation, XElement result) => new(Tempuri + operation + "Response", result);

    static XElement Strings(string operation, IEnumerable<string> values)
        => Reply(operation, new XElement(Tempuri + operation + "Result", new XAttribute(XNamespace.Xmlns + "a", Arrays),
            values.Select(v => new XElement(Arrays + "string", v))));

    static Dictionary<string, double[]> OldStandard(string name)
        => data.OldStandards.GetValueOrDefault(name ?? "") ?? throw new SoapFault("Client", $"Unknown old standard '{name}'");

    /// <summary>Linear interpolation of ys over xs at x, x clamped to the curve's range.</summary>
    static double At(double[] xs, double[] ys, double x)
    {
        if (xs.Length < 2 || xs.Length != ys.Length)
            return 0;
        x = Math.Clamp(x, xs.Min(), xs.Max());
        for (var i = 1; i < xs.Length; i++)
            if ((x - xs[i - 1]) * (x - xs[i]) <= 0 && xs[i] != xs[i - 1])
                return ys[i - 1] + (ys[i] - ys[i - 1]) * (x - xs[i - 1]) / (xs[i] - xs[i - 1]);
        return ys[0];
    }

    static double Percent(double part, double whole) => whole > 0 ? 100 * part / whole : 0;

    /// <summary>
    /// The duty point is accepted when the curve passes through its tolerance box: the head band
    /// of the grade around dpH, crossed within the flow band around dpQ. A duty point that may move
    /// and misses is moved onto the curve at its flow.
    /// </summary>
    static XElement Check(XElement request)
    {
        var dp = request.Child("DutyPointInput") ?? throw new SoapFault("Client", "DutyPointInput is required");
        var curve = request.Child("PerfCurveInput") ?? throw new SoapFault("Client", "PerfCurveInput is required");
        double[] q = curve.Numbers("arrQ"), h = curve.Numbers("arrH");
        if (q.Length < 2 || q.Length != h.Length)
            throw new SoapFault("Client", $"The performance curve needs at least two points with a head for each flow ({q.Length} flows, {h.Length} heads)");
        var standard = dp.Text("dpStandard") ?? "";
        string grade;
        Dictionary<string, double[]> grades;
        if (data.Standards.TryGetValue(standard, out grades))
            grade = dp.Text("dpAcceptanceGrade");
        else
        {
            grades = OldStandard(standard);
            grade = dp.Text("dpGrade");
        }
        var tolerance = grades.GetValueOrDefault(grade ?? "") ?? throw new SoapFault("Client", $"Grade '{grade}' is not defined by {standard}");

        double dpQ = dp.Number("dpQ") ?? 0, dpH = dp.Number("dpH") ?? 0;
        double qMin = dpQ * (1 - tolerance[0] / 100), qMax = dpQ * (1 + tolerance[0] / 100);
        double hMin = dpH * (1 - tolerance[1] / 100), hMax = dpH * (1 + tolerance[1] / 100);
        double head = At(q, h, dpQ), headAtQMin = At(q, h, qMin), headAtQMax = At(q, h, qMax);
        var accept = Math.Min(headAtQMin, headAtQMax) <= hMax && Math.Max(headAtQMin, headAtQMax) >= hMin;
        var comment = $"Curve head {head:0.###} m at {dpQ:0.###} m3/h, tolerance box {hMin:0.###}..{hMax:0.###} m over {qMin:0.###}..{qMax:0.###} m3/h ({standard} grade {grade})";
        if (!accept && dp.Flag("dpCanMove"))
        {
            (accept, dpH, comment) = (true, head, comment + "; duty point moved onto the curve");
            (hMin, hMax) = (dpH * (1 - tolerance[1] / 100), dpH * (1 + tolerance[1] / 100));
        }
        else if (!accept)
            comment += "; duty point not met";

        double shaft = At(q, curve.Numbers("arrPshaft"), dpQ), input = At(q, curve.Numbers("arrPinput"), dpQ);
        var hydraulic = 9.81 * dpQ / 3600 * head;
        var values = new (string, object)[]
        {
            ("Accept", accept), ("Comment", comment),
            ("EfficencyMotor", Percent(shaft, input)), ("EfficiencyPump", Percent(hydraulic, shaft)), ("EfficiencyTotal", Percent(hydraulic, input)),
            ("NPSH", At(curve.Numbers("arrQ_NPSH"), curve.Numbers("arrH_NPSH"), dpQ)), ("PowerInput", input), ("ShaftPower", shaft),
            ("UsedAcceptanceGrade", grade), ("UsedOptionalGuaranty", dp.Text("dpOptionalGuarantee") ?? ""), ("UsedStandard", standard),
            ("dpH", dpH), ("dpHMax", hMax), ("dpHMin", hMin), ("dpQ", dpQ), ("dpQMax", qMax), ("dpQMin", qMin),
        };
        return new XElement(Tempuri + "GetDutyPointGuarantyCtrlResult", new XAttribute(XNamespace.Xmlns + "a", Response),
            values.Select(v => new XElement(Response + v.Item1, v.Item2)));
    }
}
