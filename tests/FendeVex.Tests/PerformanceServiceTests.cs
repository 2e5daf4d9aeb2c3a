/*
 * Tests the performance back end of the RemoteServices app over SOAP, each test in its own copy of
 * the app with its own SQLite database, configuration folder and port. PerformanceHostCopy starts
 * the copy, posts operations, adds product configuration files and reads the database. Since
 * downloads run in the background, tests poll the database with Until before asserting. The usual
 * order is PopulateProductConfigurations, then waiting for rows, then DutyPointSearch. Adding a
 * configuration needs a pause first because ValidFrom is stored to the second. This class isn't in
 * the servers collection and starts no FendeVex.
 */
extern alias Performance;

using System.Data.SQLite;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Linq;
using Performance::Jaltelio.Performance.PerformanceService.Model;
using Performance::Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FendeVexTests;

/// <summary>
/// The stand-in app with the performance back end, run from a copy of its folder whose
/// RemoteServices.dll.config names a database and product configurations of this copy alone.
/// </summary>
sealed class PerformanceHostCopy : IDisposable
{
    static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/", Tempuri = "http://tempuri.org/";
    static readonly HttpClient Http = new();
    /// <summary>
    /// Each instance gets its own temp folder and port, so copies share neither files nor ports.
    /// </summary>
    readonly string dir = Directory.CreateTempSubdirectory("performance").FullName;
    readonly int port = Servers.FreePort();
    public int Port => port;
    readonly Process process;

    public PerformanceHostCopy(int intervalMs = 3600000)
    {
        var bin = Path.Combine(Servers.Root, "stubs/RemoteServices/bin", Servers.Build, "net10.0");
        // Copies the build output except runtimes and .db files, so each copy starts without a
        // database.
        foreach (var file in Directory.GetFiles(bin, "*", SearchOption.AllDirectories).Select(f => Path.GetRelativePath(bin, f)).Where(f => !f.StartsWith("runtimes") && !f.EndsWith(".db")))
        {
            var copy = Path.Combine(dir, file);
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(Path.Combine(bin, file), copy);
        }
        // runtimes is linked to the original folder rather than copied.
        Directory.CreateSymbolicLink(Path.Combine(dir, "runtimes"), Path.Combine(bin, "runtimes"));
        var config = XDocument.Load(Path.Combine(bin, "RemoteServices.dll.config"));
        // Rewrites three add entries: the database file inside the copy, the product configuration
        // API on the copy's own port (so the app downloads from itself), and the timer interval.
        // The interval defaults to 3600000 ms, one hour, so only explicit calls update. Single
        // throws if a key is missing or repeated.
        foreach (var (key, value) in new[] { ("databaseFilePath", Path.Combine(dir, "test.db")), ("poseidonApi", $"http://127.0.0.1:{port}/productconfiguration"), ("intervalMs", intervalMs.ToString()) })
            config.Descendants("add").Single(a => (string)a.Attribute("key") == key).SetAttributeValue("value", value);
        config.Save(Path.Combine(dir, "RemoteServices.dll.config"));
        // The port is the app's only argument, and WaitForPort blocks until it listens.
        process = Servers.Start(Path.Combine(dir, "RemoteServices.dll"), port.ToString());
        Servers.WaitForPort(port);
    }

    /// <summary>A copy of configuration 101 under a new id, valid from now, changed by change.</summary>
    public void AddConfiguration(int id, int? replacing, string assemblyFileVersion, Action<JObject> change = null)
    {
        var folder = Path.Combine(dir, "Data/ProductConfigurations");
        // Every new file is a copy of 101.json in the copy's Data/ProductConfigurations folder,
        // where the tests expect the next update to find it.
        var configuration = JObject.Parse(File.ReadAllText(Path.Combine(folder, "101.json")));
        configuration["ProductConfigurationId"] = id;
        configuration["Replacing"] = replacing;
        configuration["AssemblyFileVersion"] = assemblyFileVersion;
        // Local time to the second in sortable form, so two files written within one second share
        // a ValidFrom.
        configuration["ValidFrom"] = DateTime.Now.ToString("s");
        change?.Invoke(configuration);
        File.WriteAllText(Path.Combine(folder, id + ".json"), configuration.ToString());
    }

    /// <summary>Posts the IOfflineConcertorService operation and returns its result element.</summary>
    public async Task<XElement> Call(string operation, object parameter = null)
    {
        // The body element carries the operation name in the tempuri namespace, with any parameter
        // serialized inside it as a DataContract element named request.
        var body = new XElement(Tempuri + operation);
        if (parameter != null)
        {
            var document = new XDocument();
            using (var writer = document.CreateWriter())
                new DataContractSerializer(parameter.GetType(), "request", Tempuri.NamespaceName).WriteObject(writer, parameter);
            body.Add(document.Root);
        }
        var request = new HttpRequestMessage(HttpMethod.Post, $"http://127.0.0.1:{port}/PerformanceService.svc")
        {
            Content = new StringContent(new XElement(Env + "Envelope", new XElement(Env + "Body", body)).ToString(), Encoding.UTF8, "text/xml"),
        };
        // SOAP 1.1 routing needs the quoted action of the IOfflineConcertorService contract.
        request.Headers.Add("SOAPAction", $"\"http://tempuri.org/IOfflineConcertorService/{operation}\"");
        var response = await Http.SendAsync(request);
        response.EnsureSuccessStatusCode();
        // Any status outside 2xx throws; the Body must hold exactly one element, named after the
        // operation plus Response.
        var reply = XDocument.Parse(await response.Content.ReadAsStringAsync()).Root.Element(Env + "Body").Elements().Single();
        Assert.Equal(Tempuri + (operation + "Response"), reply.Name);
        // Returns the single result child, or null when the response element is empty; more than
        // one child throws.
        return reply.Elements().SingleOrDefault();
    }

    public async Task<DutyPointSearchResponse> DutyPointSearch(DutyPointSearchRequest request)
    {
        // The result element is named DutyPointSearchResult, so the serializer gets that root name
        // and namespace.
        using var reader = (await Call("DutyPointSearch", request)).CreateReader();
        return (DutyPointSearchResponse)new DataContractSerializer(typeof(DutyPointSearchResponse), "DutyPointSearchResult", Tempuri.NamespaceName).ReadObject(reader);
    }

    public List<object[]> Rows(string sql)
    {
        // A new connection per call reads the copy's database while the app writes to it.
        using var connection = new SQLiteConnection($"Data Source={Path.Combine(dir, "test.db")};Version=3;");
        connection.Open();
        using var reader = new SQLiteCommand(sql, connection).ExecuteReader();
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            // Raw values: SQLite integers come back as long, hence the is 4L checks, and NULL
            // comes back as DBNull.
            reader.GetValues(row);
            rows.Add(row);
        }
        return rows;
    }

    /// <summary>Waits up to 20 s for the rows of sql to satisfy condition (downloads run in the background).</summary>
    public List<object[]> Until(string sql, Func<List<object[]>, bool> condition)
    {
        // Up to 201 reads, 100 ms apart, about 20 s. The last rows are returned even if the
        // condition never held, so the caller's assert shows them.
        for (var i = 0; ; i++)
        {
            var rows = Rows(sql);
            if (condition(rows) || i == 200)
                return rows;
            Thread.Sleep(100);
        }
    }

    public void Dispose()
    {
        // Kills the app and its children before deleting the folder it runs from.
        process.Kill(true);
        process.WaitForExit();
        Directory.Delete(dir, true);
    }
}

public class PerformanceServiceTests
{
    /// <summary>
    /// Rows print as id, status, installations and replacedBy joined by spaces; a NULL replacedBy
    /// leaves a trailing space, as in '102 3 T '.
    /// </summary>
    const string Configurations = "select id, status, installations, replacedBy from productConfiguration order by id";
    const string UpdateLog = "select status, assemblyFileVersion, message from updateLog order by rowid";

    /// <summary>
    /// One question with one duty point (static head 2), a fluid at 20 degrees, one pump in SINGLE
    /// coupling, and one configuration per (id, installation) pair.
    /// </summary>
    static Question Ask(double density, double viscosity, double flow, double head, params (int Id, char Installation)[] configurations) => new()
    {
        Fluid = new Fluid { Density = density, Viscosity = viscosity, Temperature = 20 },
        Configurations = configurations.Select(c => new Configuration { ProductConfigurationId = c.Id, Installation = c.Installation }).ToList(),
        DutyPoints = new[] { new DutyPoint { Flow = flow, TotalHead = head, StaticHead = 2 } },
        NumberOfPumps = 1,
        PumpCoupling = "SINGLE",
    };

    /// <summary>
    /// Starts a copy and runs the first update, which stores configurations 101 and 102 from the
    /// copied data.
    /// </summary>
    static async Task<PerformanceHostCopy> Populated()
    {
        var host = new PerformanceHostCopy();
        await host.Call("PopulateProductConfigurations");
        Assert.Equal(2, host.Until(Configurations, rows => rows.Count == 2).Count);
        return host;
    }

    [Fact]
    public async Task PopulateProductConfigurations_StoresReplacesAndStopsOnAnotherVersion()
    {
        using var host = await Populated();
        // After the first update both configurations have status 3 and no successor, and the log
        // holds one Ok entry for version 1.0.0.0.
        Assert.Equal(new[] { "101 3 P,S ", "102 3 T " }, host.Rows(Configurations).Select(r => string.Join(" ", r)));
        Assert.Equal(new[] { "Ok 1.0.0.0 " }, host.Rows(UpdateLog).Select(r => string.Join(" ", r)));

        // Each later configuration is valid from a second after the last update.
        Thread.Sleep(1100);
        // 103 replaces 101, so 101's status turns to 4 with replacedBy 103, while 102 stays as it
        // was.
        host.AddConfiguration(103, 101, "1.0.0.0");
        await host.Call("PopulateProductConfigurations");
        Assert.Equal(new[] { "101 4 P,S 103", "102 3 T ", "103 3 P,S " },
            host.Until(Configurations, rows => rows.Count == 3 && rows[0][1] is 4L).Select(r => string.Join(" ", r)));

        // Data that can't be had (105's id under another name) writes no Ok entry, so the next
        // update asks for 105 again.
        Thread.Sleep(1100);
        string validFrom = null;
        host.AddConfiguration(104, null, "1.0.0.0");
        // 105 is written with its id under a lower-case key, and its ValidFrom is kept so the
        // rewrite below carries the same date.
        host.AddConfiguration(105, null, "1.0.0.0", c => { validFrom = (string)c["ValidFrom"]; c.Remove("ProductConfigurationId"); c["productConfigurationId"] = 105; });
        await host.Call("PopulateProductConfigurations");
        Assert.Equal(2, host.Rows(UpdateLog).Count);
        // The rewrite has the correct key and the same ValidFrom and is picked up by the next
        // update, giving five ids from 101 to 105.
        host.AddConfiguration(105, null, "1.0.0.0", c => c["ValidFrom"] = validFrom);
        await host.Call("PopulateProductConfigurations");
        Assert.Equal(5, host.Until("select distinct id from productConfiguration", rows => rows.Count == 5).Count);

        // The Error entry keeps the version in force, so a later batch of the new version is refused too.
        foreach (var id in new[] { 106, 107 })
        {
            Thread.Sleep(1100);
            host.AddConfiguration(id, null, "2.0.0.0");
            await host.Call("PopulateProductConfigurations");
            Assert.Equal("Error 1.0.0.0 The service needs to be updated immediately.", string.Join(" ", host.Rows(UpdateLog).Last()));
        }
        // Neither 106 nor 107 is stored.
        Assert.Equal(5, host.Rows("select distinct id from productConfiguration").Count);
        // After the Error entry, a search answers only the update message as a validation error,
        // with no answers.
        var response = await host.DutyPointSearch(new DutyPointSearchRequest { Questions = new[] { Ask(1000, 1, 0.02, 8, (101, 'P')) } });
        Assert.Equal(new[] { "The service needs to be updated immediately." }, response.ValidationErrors);
        Assert.Empty(response.Answers);
    }

    [Fact]
    public async Task DutyPointSearch_AnswersCurvesForEachQuestion()
    {
        using var host = await Populated();
        // Two questions: water at 0.02 and 8 m for 101 P and 102 T, and a denser, more viscous
        // fluid at 0.015 and 10 m for 101 S.
        var response = await host.DutyPointSearch(new DutyPointSearchRequest
        {
            Questions = new[] { Ask(1000, 1, 0.02, 8, (101, 'P'), (102, 'T')), Ask(1100, 5, 0.015, 10, (101, 'S')) },
        });

        Assert.Empty(response.ValidationErrors);
        var answers = response.Answers.ToList();
        // Answers keep the question order and each question's configuration order.
        Assert.Equal(new[] { "101P 102T", "101S" }, answers.Select(a => string.Join(" ", a.Configurations.Select(c => $"{c.ProductConfigurationId}{c.Installation}"))));
        // Water: min curve, five interval curves, max curve, then the duty point's curve; another
        // fluid puts the water field's min and max curves first.
        Assert.All(answers[0].Configurations, c => Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1, 3 }, c.Curves.Select(k => k.CurveType)));
        Assert.Equal(new[] { 1, 1, 2, 2, 2, 2, 2, 2, 2, 4 }, answers[1].Configurations.Single().Curves.Select(k => k.CurveType));
        // The five interval curves lie between the min and max curves' speeds.
        var water = answers[0].Configurations[0].Curves.ToList();
        // Skips the min curve and takes five, so water[6] is the max curve. Each interval curve's
        // top speed must lie between the min curve's top speed and the max curve's lowest.
        Assert.All(water.Skip(1).Take(5), k => Assert.InRange(k.Speed.Max(), water[0].Speed.Max(), water[6].Speed.Min()));
        foreach (var (configuration, flow, head) in new[] { (answers[0].Configurations[0], 0.02, 8.0), (answers[0].Configurations[1], 0.02, 8.0), (answers[1].Configurations[0], 0.015, 10.0) })
        {
            // The pump's curve at the duty point's speed runs through the duty point.
            var curve = configuration.Curves.Last();
            Assert.True(curve.IsValid, curve.ErrorMessage);
            // Linear interpolation of head at the duty flow between the first curve point past it
            // and the point before. For example, points at 0.01 and 0.03 with heads 10 and 6 give
            // 8 at 0.02. The duty flow must lie above the first point and below the last, or the
            // index is out of range.
            var i = Array.FindIndex(curve.Flow, f => f > flow);
            var headAtFlow = curve.Head[i - 1] + (curve.Head[i] - curve.Head[i - 1]) * (flow - curve.Flow[i - 1]) / (curve.Flow[i] - curve.Flow[i - 1]);
            Assert.InRange(headAtFlow, head * 0.95, head * 1.05);
            Assert.InRange(curve.ExtendedData.SpecificEnergyAtDutyPoint.Speed, 900, 1500);
        }

        // With a head limit of 9 m, the points of the duty point's curve above it are lowered to it.
        Thread.Sleep(1100);
        // 103 is a copy of 101 with MaxHead 9 in its first data item's hydraulic limits; it
        // replaces nothing, so three configurations result.
        host.AddConfiguration(103, null, "1.0.0.0", c => c["DataItems"][0]["Hydraulic"]["Limits"]["MaxHead"] = 9);
        await host.Call("PopulateProductConfigurations");
        host.Until(Configurations, rows => rows.Count == 3);
        var limited = await host.DutyPointSearch(new DutyPointSearchRequest { Questions = new[] { Ask(1000, 1, 0.02, 8, (103, 'P')) } });
        // The highest head must stay at 9 plus a small tolerance while the curve still reaches the
        // 8 m duty point.
        Assert.InRange(limited.Answers.Single().Configurations.Single().Curves.Last().Head.Max(), 8, 9.001);
    }

    [Fact]
    public async Task DutyPointSearch_AnswersValidationErrors()
    {
        using var host = new PerformanceHostCopy();
        // No update has run; a request without questions gets validation errors and no answers.
        var none = await host.DutyPointSearch(new DutyPointSearchRequest());
        Assert.NotEmpty(none.ValidationErrors);
        Assert.Empty(none.Answers);

        var question = Ask(1000, 1, 0.02, 8, (101, 'P'));
        // Five pumps is outside the allowed 1 to 4 and is the only error reported.
        question.NumberOfPumps = 5;
        var outside = await host.DutyPointSearch(new DutyPointSearchRequest { Questions = new[] { question } });
        Assert.Equal(new[] { "Allowed values for NumberOfPumps are 1, 2, 3, 4" }, outside.ValidationErrors);
        Assert.Empty(outside.Answers);
    }

    [Fact]
    public async Task GetServiceVersion_AnswersTheAssemblyVersion()
    {
        using var host = new PerformanceHostCopy();
        // The expected text is the version of the referenced PerformanceService assembly, reached
        // through the extern alias; the result element holds it as its text.
        Assert.Equal(typeof(Performance::Jaltelio.Performance.PerformanceService.PerformanceService).Assembly.GetName().Version.ToString(),
            (await host.Call("GetServiceVersion")).Value);
    }

    [Fact]
    public async Task TimerManager_UpdatesEveryInterval()
    {
        // A 500 ms timer instead of one hour, and no explicit update is posted.
        using var host = new PerformanceHostCopy(intervalMs: 500);
        // No PopulateProductConfigurations call: the timer fetches the list every 500 ms (ticks
        // that overlap a slow first update may store a configuration twice).
        const string fetches = "select timestamp from log where message like 'Product configurations fetched%'";
        // Counts distinct ids rather than rows.
        Assert.Equal(2, host.Until(Configurations, rows => rows.Select(r => r[0]).Distinct().Count() == 2).Select(r => r[0]).Distinct().Count());
        var before = host.Rows(fetches).Count;
        Thread.Sleep(2500);
        // 2.5 s at 500 ms is five ticks; allowing 2 to 10 new fetch log rows leaves room for slow
        // or overlapping ticks.
        Assert.InRange(host.Rows(fetches).Count - before, 2, 10);
        var response = await host.DutyPointSearch(new DutyPointSearchRequest { Questions = new[] { Ask(1000, 1, 0.02, 8, (102, 'T')) } });
        // Configuration 102, stored by the timer alone, yields a valid curve.
        Assert.True(response.Answers.Single().Configurations.Single().Curves.Last().IsValid);
    }
}
