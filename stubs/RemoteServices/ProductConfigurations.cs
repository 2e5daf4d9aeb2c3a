// Stand-in for the product configuration REST service that the performance back end's
// `poseidonApi` setting names: the configurations changed since a date, and the calculation data
// of one configuration, both read from the JSON files in Data/ProductConfigurations (one file a
// configuration: its list fields, ValidFrom, ProductType and its calculation data).
using System.Text.RegularExpressions;
using Jaltelio.Performance.PerformanceService.Models;
using Newtonsoft.Json.Linq;

namespace RemoteServices;

static class ProductConfigurations
{
    const string Path = "/productconfiguration/ProductConfigurations";
    static readonly string[] CalculationData = { "AssemblyTitle", "AssemblyVersion", "AssemblyFileVersion", "DataItems" };

    public static void Map(WebApplication app)
    {
        // filter: Status="Approved" AND validFrom > DateTime(y,M,d,H,m,s) AND (productType="A" OR productType="B")
        app.MapGet(Path, (string filter, string fields, int? pageSize) =>
        {
            var status = (int)Enum.Parse<ProductStatus>(Regex.Match(filter, "Status=\"(\\w+)\"").Groups[1].Value);
            var from = Regex.Match(filter, @"validFrom > DateTime\(([\d,]+)\)").Groups[1].Value.Split(',').Select(int.Parse).ToArray();
            var validFrom = new DateTime(from[0], from[1], from[2], from[3], from[4], from[5]);
            var productTypes = Regex.Matches(filter, "productType=\"(\\w+)\"").Select(m => m.Groups[1].Value).ToList();
            var list = All()
                .Where(c => (int)c["Status"] == status && (DateTime)c["ValidFrom"] > validFrom && productTypes.Contains((string)c["ProductType"]))
                .Take(pageSize ?? int.MaxValue)
                .Select(c => Select(c, fields.Split(',')));
            return Results.Text(new JArray(list).ToString(), "application/json");
        });
        app.MapGet(Path + "/GetCalculationDataItems/{id:int}", (int id) =>
        {
            var configuration = All().FirstOrDefault(c => (int)c["ProductConfigurationId"] == id);
            return configuration == null
                ? Results.NotFound(new { Message = $"Product configuration {id} not found." })
                : Results.Text(Select(configuration, CalculationData).ToString(), "application/json");
        });
    }

    static IEnumerable<JObject> All() =>
        Directory.GetFiles(System.IO.Path.Combine(AppContext.BaseDirectory, "Data", "ProductConfigurations"), "*.json")
            .Order()
            .Select(file => JObject.Parse(File.ReadAllText(file)));

    static JObject Select(JObject configuration, IEnumerable<string> fields) =>
        new(fields.Select(f => configuration.Property(f.Trim(), StringComparison.OrdinalIgnoreCase)).Where(p => p != null));
}
