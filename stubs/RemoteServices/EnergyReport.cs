// Stand-in for the remote energy report WCF service (IEnergyReport, basicHttpBinding, SOAP 1.1 with
// DataContractSerializer): the report and value calls for Smart Run and Concertor requests and
// GetServiceVersion. Values are worked out from the request's curves and duty points; a request
// without pumps is answered with a fault.
using System.Xml.Linq;

namespace RemoteServices;

static class EnergyReport
{
    static readonly XNamespace Tempuri = "http://tempuri.org/";
    static readonly XNamespace Contracts = "http://schemas.datacontract.org/2004/07/Jaltelio.Service.Analysis.DataContracts";
    static readonly XNamespace Request = Contracts.NamespaceName + ".Request";
    static readonly XNamespace Response = Contracts.NamespaceName + ".Response";
    const double HoursPerYear = 8760;

    public static void Map(WebApplication app)
    {
        var actions = new Dictionary<string, Func<XElement, object>>
        {
            ["GetServiceVersion"] = _ => typeof(EnergyReport).Assembly.GetName().Version.ToString(),
            ["GetSmartRunEnergyReport"] = body => Report(body, "SmartRun", "InputPowerCurve"),
            ["GetConcertorEnergyReport"] = body => Report(body, "Concertor", "DutyPointFlow"),
            ["GetSmartRunEnergyValue"] = body => Value(body, SmartRunPower),
            ["GetConcertorEnergyValue"] = body => Value(body, ConcertorPower),
        };
        app.MapSoap("/EnergyReport.svc", actions.ToDictionary(a => "http://tempuri.org/IEnergyReport/" + a.Key, a => Reply(a.Key, a.Value)));
    }

    /// <summary>Wraps a handler's result in {action}Response/{action}Result as WCF does.</summary>
    static Func<XElement, XElement> Reply(string action, Func<XElement, object> handler) => body =>
        new XElement(Tempuri + action + "Response", new XElement(Tempuri + action + "Result", handler(body)));

    /// <summary>The request element of the call; a fault when it names no pumps.</summary>
    static XElement Checked(XElement body)
    {
        var request = body.Element(Tempuri + "request");
        if ((int?)request.Element(Request + "NumberOfPumps") is not > 0)
            throw new SoapFault("Client", "NumberOfPumps must be at least 1");
        return request;
    }

    static object[] Report(XElement body, string kind, string points)
    {
        var request = Checked(body);
        var units = request.Element(Request + "Units").Elements().Count();
        var count = request.Element(Request + points).Elements().Count();
        return
        [
            new XElement(Response + "FilePath", $"EnergyReports/{(string)request.Element(Request + "PumpName")}_{kind}_{(string)request.Element(Request + "Language")}.pdf"),
            new XElement(Response + "Result", true),
            new XElement(Response + "ResultMessage", $"{kind} report: {count} points, {units} units"),
        ];
    }

    static object[] Value(XElement body, Func<XElement, (double Power, string Message)> power)
    {
        var request = Checked(body);
        var (perPump, message) = power(request);
        var average = perPump * (int)request.Element(Request + "NumberOfPumps");
        return
        [
            new XElement(Response + "AveragePower", average),
            new XElement(Response + "EnergyValue", average * HoursPerYear),
            new XElement(Response + "Result", true),
            new XElement(Response + "ResultMessage", message),
            new XElement(Response + "Time", HoursPerYear),
        ];
    }

    /// <summary>Power and head at the design flow, read off the input power and QH curves.</summary>
    static (double, string) SmartRunPower(XElement request)
    {
        var flow = (double)request.Element(Request + "DesignFlow");
        var power = Interpolate(request.Element(Request + "InputPowerCurve"), flow);
        var head = Interpolate(request.Element(Request + "QhCurve"), flow);
        return (power, FormattableString.Invariant($"{power} kW at {head} m per pump"));
    }

    /// <summary>Mean input power of the duty points.</summary>
    static (double, string) ConcertorPower(XElement request)
    {
        var powers = request.Element(Request + "DutyPointInputPower").Elements().Select(e => (double)e).ToList();
        return (powers.Average(), $"{powers.Count} duty points");
    }

    /// <summary>Y at x on a curve of points sorted by X, straight between points, clamped at the ends.</summary>
    static double Interpolate(XElement curve, double x)
    {
        var points = curve.Elements().Select(p => (X: (double)p.Element(Contracts + "X"), Y: (double)p.Element(Contracts + "Y"))).OrderBy(p => p.X).ToList();
        if (points.Count == 0)
            throw new SoapFault("Client", curve.Name.LocalName + " has no points");
        if (x <= points[0].X)
            return points[0].Y;
        for (var i = 1; i < points.Count; i++)
            if (x <= points[i].X)
                return points[i - 1].Y + (points[i].Y - points[i - 1].Y) * (x - points[i - 1].X) / (points[i].X - points[i - 1].X);
        return points[^1].Y;
    }
}
