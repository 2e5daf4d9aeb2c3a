// Stand-in for the pump selection REST/JSON service that FendeVex's TeldaviaREST handler calls
// under en/bg/api/v1/pump/: catalogues and pumps come from Data/TeldaviaCatalog.json, custom
// fluids and result lists are kept in memory, and pumps are selected and re-rated with the
// affinity laws (head H = H0 r^2 - k Q^2 with r = speed ratio * impeller diameter ratio) in US
// units (USGPM, ft, in, hp). Errors answer HTTP 422 with {"errors": [...]}.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace RemoteServices;

/// <summary>An error that the service answers with HTTP 422 and {"errors": [message]}.</summary>
class TeldaviaError(string text) : Exception(text);

static class TeldaviaRest
{
    const string Root = "/en/bg/api/v1/pump/";
    static readonly JsonObject Catalog = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "TeldaviaCatalog.json"))).AsObject();
    static readonly ConcurrentDictionary<int, Fluid> Fluids = new();
    static readonly ConcurrentDictionary<int, ConcurrentDictionary<int, PumpState>> Lists = new();
    static readonly double[] MotorSizes = [0.5, 0.75, 1, 1.5, 2, 3, 5, 7.5, 10, 15, 20, 25, 30, 40, 50, 60, 75, 100, 125, 150, 200, 250, 300];
    static int lastId;

    record Fluid(string Name, double Sg, double ViscosityCp, double TemperatureF, double PressurePsi);

    /// <summary>A pump of a result list at its speed and impeller diameter, in the system of the design point.</summary>
    record PumpState(JsonObject Pump, double Speed, double Diameter, double DesignFlow, double DesignHead, double StaticHead, Fluid Fluid)
    {
        public double Ratio => Speed / N(Pump, "speed") * Diameter / N(Pump, "diameter");
        public double ShutoffHead => N(Pump, "shutoff_head") * Ratio * Ratio;
        public double BepFlow => N(Pump, "bep_flow") * Ratio;
        double K => (N(Pump, "shutoff_head") - N(Pump, "bep_head")) / Math.Pow(N(Pump, "bep_flow"), 2);
        public double Runout => Math.Sqrt(ShutoffHead / K);
        public double Head(double flow) => ShutoffHead - K * flow * flow;
        public double SystemHead(double flow) => StaticHead + (DesignHead - StaticHead) * Math.Pow(flow / DesignFlow, 2);
        public double Efficiency(double flow) => Math.Max(0, N(Pump, "bep_efficiency") * (1 - Math.Pow((flow - BepFlow) / BepFlow, 2)));

        /// <summary>Where the pump curve meets the system curve.</summary>
        public double OperatingFlow()
        {
            var c = (DesignHead - StaticHead) / (DesignFlow * DesignFlow);
            if (ShutoffHead <= StaticHead)
                throw new TeldaviaError($"At {Text(Speed)} RPM and {Text(Diameter)} in the pump does not reach the static head of {Text(StaticHead)} ft");
            return Math.Sqrt((ShutoffHead - StaticHead) / (K + c));
        }
    }

    public static void Map(WebApplication app)
    {
        app.MapGet(Root + "selections/get_pump_catalogs.json", () => Results.Text(Catalog["catalogs"].ToJsonString(), "application/json"));
        Post(app, "fluids/set_custom_fluid.json", SetCustomFluid);
        Post(app, "selections/get_pumps.json", GetPumps);
        Post(app, "services/get_graph.json", GetGraph);
        Post(app, "services/change_pump_speed.json", request =>
        {
            var (id, state) = Find(request, out var list);
            var speed = Number(request, "speed");
            if (speed < N(state.Pump, "min_speed") || speed > N(state.Pump, "max_speed"))
                throw new TeldaviaError($"Speed {Text(speed)} RPM is outside {N(state.Pump, "min_speed")} to {N(state.Pump, "max_speed")} RPM");
            return Change(list, id, state with { Speed = speed });
        });
        Post(app, "services/change_pump_diameter.json", request =>
        {
            var (id, state) = Find(request, out var list);
            var diameter = Measure(request, "diameter", Feet, "length") * 12;
            if (diameter < N(state.Pump, "min_diameter") || diameter > N(state.Pump, "diameter"))
                throw new TeldaviaError($"Diameter {Text(diameter)} in is outside {N(state.Pump, "min_diameter")} to {N(state.Pump, "diameter")} in");
            return Change(list, id, state with { Diameter = diameter });
        });
    }

    static void Post(WebApplication app, string path, Func<JsonNode, object> handler)
    {
        app.MapPost(Root + path, async context =>
        {
            object reply;
            try
            {
                var request = await JsonNode.ParseAsync(context.Request.Body) ?? throw new TeldaviaError("The request is empty");
                reply = handler(request);
            }
            catch (Exception e) when (e is TeldaviaError or JsonException)
            {
                context.Response.StatusCode = 422;
                reply = new { errors = new[] { e.Message } };
            }
            await context.Response.WriteAsJsonAsync(reply);
        });
    }

    static object SetCustomFluid(JsonNode request)
    {
        var name = (string)request["fluid_name"];
        if (string.IsNullOrEmpty(name))
            throw new TeldaviaError("fluid_name is missing");
        var sg = Measure(request, "density", unit => unit switch { "SG" or "GCM3" => 1, "KGM3" => 0.001, "LBFT3" => 1 / 62.428, _ => double.NaN }, fallback: 1);
        var cp = Measure(request, "viscosity", unit => unit switch { "CP" => 1, "PAS" => 1000, "POISE" => 100, "CST" => sg, _ => double.NaN }, fallback: 1);
        var psi = Measure(request, "pressure", unit => Psi(unit, sg), fallback: 14.696);
        var fahrenheit = Measure(request, "temperature", unit => unit switch { "degF" or "degR" => 1, "degC" or "degK" => 1.8, _ => double.NaN }, fallback: 68)
            + request["temperature"]?["unit"]?.GetValue<string>() switch { "degC" => 32, "degK" or "degR" => -459.67, _ => 0 };
        if (sg <= 0 || cp <= 0)
            throw new TeldaviaError("Density and viscosity must be positive");
        if (fahrenheit < -459.67)
            throw new TeldaviaError("The temperature is below absolute zero");
        var id = Interlocked.Increment(ref lastId);
        Fluids[id] = new Fluid(name, sg, cp, fahrenheit, psi);
        return new { fluid_state_id = id };
    }

    /// <summary>The pumps of the catalogues whose impeller, trimmed within its range, meets the design point at rated speed.</summary>
    static object GetPumps(JsonNode request)
    {
        var system = (string)request["measure_system"];
        if (system != "US")
            throw new TeldaviaError($"Unknown measure system '{system}'");
        var point = request["design_point"] ?? throw new TeldaviaError("design_point is missing");
        var flow = Measure(point, "flow", Gpm);
        var head = Measure(point, "head", Feet);
        var staticHead = Measure(point["options"], "static_head", Feet, "head", 0);
        if (flow <= 0 || head <= 0 || staticHead < 0 || staticHead >= head)
            throw new TeldaviaError("The design flow and head must be positive and the static head below the design head");
        var fluidId = (int)Number(request, "fluid_state_id");
        if (!Fluids.TryGetValue(fluidId, out var fluid))
            throw new TeldaviaError($"Unknown fluid_state_id {fluidId}");
        var catalogs = (request["catalog_ids"] ?? throw new TeldaviaError("catalog_ids is missing")).AsArray().Select(id => (int)id).ToHashSet();

        var list = new ConcurrentDictionary<int, PumpState>();
        foreach (var pump in Catalog["pumps"].AsArray().Select(p => p.AsObject()).Where(p => catalogs.Contains((int)p["catalog_id"])))
        {
            var rated = new PumpState(pump, N(pump, "speed"), N(pump, "diameter"), flow, head, staticHead, fluid);
            var trim = Math.Sqrt((head + rated.ShutoffHead - rated.Head(flow)) / rated.ShutoffHead);
            if (trim <= 1 && trim * N(pump, "diameter") >= N(pump, "min_diameter"))
                list[Interlocked.Increment(ref lastId)] = rated with { Diameter = trim * N(pump, "diameter") };
        }
        var listId = Interlocked.Increment(ref lastId);
        Lists[listId] = list;
        return new { list_id = listId, pumps = list.OrderBy(p => p.Key).Select(p => Details(p.Key, p.Value)).ToList() };
    }

    /// <summary>The pump's head curve (and those at the alternate speeds), the system curve and the operating point.</summary>
    static object GetGraph(JsonNode request)
    {
        var (_, state) = Find(request, out _);
        int width = (int)Number(request, "width"), height = (int)Number(request, "height");
        if (width < 64 || height < 64 || width > 2000 || height > 2000)
            throw new TeldaviaError("width and height must be between 64 and 2000");
        var views = request["alternate_views"];
        var curves = new List<PumpState> { state };
        foreach (var speed in ((string)views?["speeds"] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            curves.Add(state with { Speed = double.TryParse(speed, CultureInfo.InvariantCulture, out var rpm) && rpm > 0 ? rpm : throw new TeldaviaError($"Invalid speed '{speed}'") });

        var canvas = new Canvas(width, height);
        const int margin = 10;
        double maxFlow = curves.Max(c => c.Runout), maxHead = curves.Max(c => c.ShutoffHead) * 1.1;
        int X(double flow) => margin + (int)(flow / maxFlow * (width - 2 * margin));
        int Y(double value, double max) => height - margin - (int)(value / max * (height - 2 * margin));
        void Plot(Func<double, double> curve, double max, double until, (byte, byte, byte) color)
        {
            for (var i = 0; i < 100; i++)
                canvas.Line(X(until * i / 100), Y(curve(until * i / 100), max), X(until * (i + 1) / 100), Y(curve(until * (i + 1) / 100), max), color);
        }
        canvas.Line(margin, margin, margin, height - margin, (0, 0, 0));
        canvas.Line(margin, height - margin, width - margin, height - margin, (0, 0, 0));
        foreach (var curve in curves.Skip(1))
            Plot(curve.Head, maxHead, curve.Runout, (128, 128, 128));
        Plot(state.SystemHead, maxHead, Math.Min(maxFlow, Math.Sqrt((maxHead - state.StaticHead) / (state.DesignHead - state.StaticHead)) * state.DesignFlow), (0, 160, 0));
        Plot(state.Head, maxHead, state.Runout, (0, 0, 200));
        if ((bool?)views?["efficiency"] == true)
            Plot(state.Efficiency, 100, state.Runout, (230, 120, 0));
        var flow = state.OperatingFlow();
        canvas.Dot(X(flow), Y(state.Head(flow), maxHead), 3, (220, 0, 0));
        return new { pump_graph = Convert.ToBase64String(canvas.ToPng()) };
    }

    static object Change(ConcurrentDictionary<int, PumpState> list, int id, PumpState changed)
    {
        var details = Details(id, changed);
        list[id] = changed;
        return new { pump_details = details };
    }

    static (int, PumpState) Find(JsonNode request, out ConcurrentDictionary<int, PumpState> list)
    {
        var listId = (int)Number(request, "list_id");
        var id = (int)Number(request, "pump_state_id");
        if (!Lists.TryGetValue(listId, out list))
            throw new TeldaviaError($"Unknown list_id {listId}");
        return list.TryGetValue(id, out var state) ? (id, state) : throw new TeldaviaError($"Unknown pump_state_id {id} in list {listId}");
    }

    /// <summary>A result entry at the operating point; the service sends every value as text.</summary>
    static Dictionary<string, object> Details(int id, PumpState state)
    {
        var pump = state.Pump;
        var flow = state.OperatingFlow();
        var head = state.Head(flow);
        var efficiency = state.Efficiency(flow);
        var power = flow * head * state.Fluid.Sg / (3960 * Math.Max(efficiency, 1) / 100);
        var details = new Dictionary<string, object>
        {
            ["pump_state_id"] = id.ToString(CultureInfo.InvariantCulture), ["flagcount"] = "0", ["pump_speed_unit"] = "RPM",
            ["speed"] = Text(state.Speed), ["diameter"] = Text(state.Diameter), ["flow"] = Text(flow), ["head"] = Text(head),
            ["efficiency"] = Text(efficiency), ["bestefficiency"] = Text(N(pump, "bep_efficiency")),
            ["power"] = Text(power), ["motorpower"] = Text(MotorSizes.FirstOrDefault(size => size >= power, Math.Ceiling(power))),
            ["npshr"] = Text(N(pump, "npshr_bep") * state.Ratio * state.Ratio * (0.5 + 0.5 * Math.Pow(flow / state.BepFlow, 2))),
            ["minflow"] = Text(0.25 * state.BepFlow), ["bep_flow"] = Text(state.BepFlow),
            ["bep_head"] = Text(state.Head(state.BepFlow)), ["shutoff_head"] = Text(state.ShutoffHead),
            ["head_at_design"] = Text(state.Head(state.DesignFlow)),
            ["static_data"] = new[] { pump["static_data"].DeepClone() },
        };
        foreach (var key in new[] { "pump_id", "size", "type", "curve", "impeller", "frame", "stages", "min_speed", "max_speed" })
            details[key] = pump[key].ToString();
        return details;
    }

    /// <summary>parent.name's value in the unit factor's base unit; a missing measure gives fallback, else an error.</summary>
    static double Measure(JsonNode parent, string name, Func<string, double> factor, string what = null, double? fallback = null)
    {
        var node = parent?[name];
        if (node == null)
            return fallback ?? throw new TeldaviaError(name + " is missing");
        var unit = (string)node["unit"];
        var f = factor(unit);
        return double.IsNaN(f) ? throw new TeldaviaError($"Unknown {what ?? name} unit '{unit}'") : Number(node, "value") * f;
    }

    static double Number(JsonNode parent, string name)
        => parent[name] is JsonValue value && value.TryGetValue(out double number) ? number : throw new TeldaviaError(name + " is missing");

    static double N(JsonObject pump, string name) => (double)pump[name];

    static string Text(double value) => value.ToString("0.##", CultureInfo.InvariantCulture);

    static double Gpm(string unit) => unit switch
    {
        "USGPM" => 1, "MGD" => 694.444, "CFM" => 7.48052, "CFS" => 448.831, "BPH" => 0.7, "M3HR" => 4.402868, "M3S" => 15850.32,
        "LPM" => 0.264172, "LS" => 15.850323, "BPD" => 0.0291667, "M3PD" => 0.183453, "IGPM" => 1.20095, "M3MIN" => 264.172,
        "GPS" => 60, "GPH" => 1 / 60.0, "GPD" => 1 / 1440.0, "CFH" => 0.124675, "CFD" => 0.00519481, "LPH" => 0.00440287,
        _ => double.NaN,
    };

    static double Feet(string unit) => unit switch
    {
        "METER" => 3.28084, "KMETER" => 3280.84, "CMETER" => 0.0328084, "MMETER" => 0.00328084,
        "INCH" => 1 / 12.0, "FOOT" => 1, "YARD" => 3, "MILE" => 5280, _ => double.NaN,
    };

    static double Psi(string unit, double sg) => unit switch
    {
        "PSI" => 1, "KPA" => 0.145038, "BARS" => 14.5038, "MBAR" => 0.0145038, "PA" => 0.000145038, "MPA" => 145.038,
        "ATM" => 14.6959, "IN_MERCURY" => 0.491154, "MM_MERCURY" => 0.0193368,
        "IN_WATER" => 0.0361273, "FT_WATER" => 0.433527, "M_WATER" => 1.42233, "MM_WATER" => 0.00142233,
        "IN_FLUID" => 0.0361273 * sg, "FT_FLUID" => 0.433527 * sg, "M_FLUID" => 1.42233 * sg, "MM_FLUID" => 0.00142233 * sg,
        _ => double.NaN,
    };
}
