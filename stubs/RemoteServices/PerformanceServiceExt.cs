// Stand-in for the remote performance extension WCF service (IPerformanceServiceExt):
// RecalculatePerformance, with the DataContractSerializer's XML written by hand. It recalculates
// the water curves of the request for its fluid and correction factors.
using System.Globalization;
using System.Xml.Linq;

namespace RemoteServices;

static class PerformanceServiceExt
{
    static readonly XNamespace Tempuri = "http://tempuri.org/";
    static readonly XNamespace Model = "http://schemas.datacontract.org/2004/07/Jaltelio.Performance.SalesCurve.Model.ServiceModel";
    static readonly XNamespace Arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";

    public static void Map(WebApplication app) => app.MapSoap("/PerformanceServiceExt.svc", new()
    {
        ["http://tempuri.org/IPerformanceServiceExt/RecalculatePerformance"] = RecalculatePerformance,
    });

    static XElement Member(XElement parent, string name) => parent.Elements().FirstOrDefault(e => e.Name.LocalName == name);

    static double Number(XElement parent, string name) => (double)((decimal?)Member(parent, name) ?? 0);

    static double[] Values(XElement parent, string name)
        => Member(parent, name)?.Elements().Select(e => (double)(decimal)e).ToArray() ?? [];

    static SortedList<double, double> Curve(XElement parent, string name)
        => new(Member(parent, name)?.Elements().ToDictionary(e => (double)(decimal)Member(e, "Key"), e => (double)(decimal)Member(e, "Value")) ?? []);

    /// <summary>Linear interpolation in a curve, held at its ends; null for an empty curve.</summary>
    static double? Interpolate(SortedList<double, double> curve, double x)
    {
        if (curve.Count == 0)
            return null;
        var keys = curve.Keys;
        var i = 1;
        while (i < keys.Count - 1 && keys[i] < x)
            i++;
        if (curve.Count == 1 || x <= keys[0])
            return curve.Values[0];
        if (x >= keys[^1])
            return curve.Values[^1];
        return curve.Values[i - 1] + (curve.Values[i] - curve.Values[i - 1]) * (x - keys[i - 1]) / (keys[i] - keys[i - 1]);
    }

    static XElement Array(string name, IEnumerable<double> values)
        => new(Model + name, new XAttribute(XNamespace.Xmlns + "b", Arrays),
            values.Select(v => new XElement(Arrays + "decimal", Math.Round((decimal)v, 6).ToString(CultureInfo.InvariantCulture))));

    /// <summary>
    /// Per point of the water curves (flow m³/h, head m, shaft power kW, speed rpm): the speed is
    /// the constant speed, else the new motor's speed at the fluid's shaft power, else the old one;
    /// flow, head and power follow the correction factors, the fluid's relative density and the
    /// affinity laws of that speed change. The hydraulic efficiency is the water efficiency times
    /// the efficiency factor; the input power comes from the new motor's curve (else the shaft
    /// power), and the total efficiency is the fluid's hydraulic power over it. Curves of unequal
    /// length or a fluid without positive density and viscosity give IsCalculationOk false.
    /// </summary>
    static XElement RecalculatePerformance(XElement body)
    {
        var request = Member(body, "request") ?? throw new SoapFault("Client", "request missing");
        var fluid = Member(request, "FluidProperties");
        double density = fluid == null ? 0 : Number(fluid, "Density"), viscosity = fluid == null ? 0 : Number(fluid, "Viscosity");
        double g = Number(request, "EarthGravityConstant"), constantSpeed = Number(request, "ConstantSpeed");
        var flow = Values(request, "FlowValues");
        var head = Values(request, "HeadValues");
        var power = Values(request, "PoutputValues");
        var rpm = Values(request, "RpmValues");
        var npshFlow = Values(request, "NpshFlowValues");
        var npshHead = Values(request, "NpshHeadValues");
        var newInput = Curve(request, "OutputPowerToInputPowerCurveNewMotor");
        var newSpeed = Curve(request, "OutputPowerToSpeedCurveNewMotor");

        string message = null;
        if (head.Length != flow.Length || power.Length != flow.Length || rpm.Length != flow.Length || npshHead.Length != npshFlow.Length)
            message = "The curves differ in their number of points";
        else if (density <= 0 || viscosity <= 0)
            message = "The fluid needs a positive density and viscosity";
        else if (g <= 0)
            message = "EarthGravityConstant must be positive";
        var ok = message == null;
        var n = ok ? flow.Length : 0;

        double[] speed = new double[n], q = new double[n], h = new double[n], pOut = new double[n], pIn = new double[n], etaHydraulic = new double[n], etaTotal = new double[n];
        for (var i = 0; i < n; i++)
        {
            var fluidPower = power[i] * Number(request, "PowerCorrectionFactor") * density / 1000;
            speed[i] = constantSpeed > 0 ? constantSpeed : Interpolate(newSpeed, fluidPower) ?? rpm[i];
            var ratio = rpm[i] > 0 ? speed[i] / rpm[i] : 1;
            q[i] = flow[i] * Number(request, "FlowCorrectionFactor") * ratio;
            h[i] = head[i] * Number(request, "HeadCorrectionFactor") * ratio * ratio;
            pOut[i] = fluidPower * ratio * ratio * ratio;
            pIn[i] = Interpolate(newInput, pOut[i]) ?? pOut[i];
            etaHydraulic[i] = power[i] > 0 ? 1000 * g * flow[i] * head[i] / 3.6e6 / power[i] * Number(request, "EtaCorrectionFactor") : 0;
            etaTotal[i] = pIn[i] > 0 ? density * g * q[i] * h[i] / 3.6e6 / pIn[i] : 0;
        }
        if (ok)
            message = $"Recalculated {n} points for density {density} kg/m³ and viscosity {viscosity}";

        return new XElement(Tempuri + "RecalculatePerformanceResponse",
            new XElement(Tempuri + "RecalculatePerformanceResult", new XAttribute(XNamespace.Xmlns + "a", Model),
                Array("EfficiencyHydraulics", etaHydraulic),
                Array("EfficiencyTotal", etaTotal),
                Array("FlowValues", q),
                Array("HeadValues", h),
                new XElement(Model + "IsCalculationOk", ok),
                Array("NpshFlowValues", ok ? npshFlow.Select(v => v * Number(request, "FlowCorrectionFactor")) : []),
                Array("NpshHeadValues", ok ? npshHead.Select(v => v * Number(request, "NpshCorrectionFactor")) : []),
                Array("OriginalRpmValues", ok ? rpm : []),
                Array("PInputValues", pIn),
                Array("POutputValues", pOut),
                new XElement(Model + "ResponseMessage", message),
                Array("RpmValues", speed)));
    }
}
