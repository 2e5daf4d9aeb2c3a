// Host of the performance back end, not a stand-in: .NET has no WCF server, so this answers the
// IOfflineConcertorService SOAP actions at the IVAN path with the project's own PerformanceService,
// reading and writing the service's own contracts with the DataContractSerializer, and starts the
// service's TimerManager once. The service's settings are the appSettings of RemoteServices.dll.config.
using System.Runtime.Serialization;
using System.Xml.Linq;
using Jaltelio.Performance.PerformanceService;
using Jaltelio.Performance.PerformanceService.Managers;
using Jaltelio.Performance.PerformanceService.Model;
using Jaltelio.Performance.PerformanceService.Services;

namespace RemoteServices;

public static class PerformanceHost
{
    public const string Path = "/PerformanceService.svc";
    static readonly XNamespace Tempuri = "http://tempuri.org/";

    /// <summary>The one PerformanceService instance that every SOAP action at Path calls.</summary>
    public static PerformanceService Service { get; private set; }

    public static void Map(WebApplication app)
    {
        Service = new PerformanceService();
        var configurationService = ConfigurationService.Instance;
        var databaseService = SqliteAdoDatabaseService.Instance;
        new TimerManager(configurationService, databaseService,
            new ProductConfigurationManager(databaseService, new ProductConfigurationService(configurationService, databaseService))).SetupTimer();
        app.MapSoap(Path, Operations("IOfflineConcertorService"));
    }

    /// <summary>
    /// The service's operations under the SOAP actions of the contract named. An exception that
    /// leaves the service answers a fault, as WCF does.
    /// </summary>
    public static Dictionary<string, Func<XElement, XElement>> Operations(string contract) => new Dictionary<string, Func<XElement, XElement>>
    {
        [$"{Tempuri}{contract}/DutyPointSearch"] = body =>
            Reply("DutyPointSearch", Service.DutyPointSearch(Read<DutyPointSearchRequest>(body, "request"))),
        [$"{Tempuri}{contract}/GetServiceVersion"] = body => Reply("GetServiceVersion", Service.GetServiceVersion()),
        [$"{Tempuri}{contract}/PopulateProductConfigurations"] = body =>
        {
            Service.PopulateProductConfigurations();
            return new XElement(Tempuri + "PopulateProductConfigurationsResponse");
        },
    }.ToDictionary(operation => operation.Key, operation => Faulting(operation.Value));

    static Func<XElement, XElement> Faulting(Func<XElement, XElement> operation) => body =>
    {
        try
        {
            return operation(body);
        }
        catch (Exception e) when (e is not SoapFault)
        {
            throw new SoapFault("Server", e.Message);
        }
    };

    /// <summary>The operation's parameter as WCF reads it; a missing parameter is null.</summary>
    public static T Read<T>(XElement operation, string parameter)
    {
        var element = operation.Element(Tempuri + parameter);
        if (element == null)
            return default;
        using var reader = element.CreateReader();
        return (T)new DataContractSerializer(typeof(T), parameter, Tempuri.NamespaceName).ReadObject(reader);
    }

    /// <summary>The reply element of the operation, with its result as WCF writes it.</summary>
    public static XElement Reply<T>(string operation, T result)
    {
        var document = new XDocument();
        using (var writer = document.CreateWriter())
            new DataContractSerializer(typeof(T), operation + "Result", Tempuri.NamespaceName).WriteObject(writer, result);
        return new XElement(Tempuri + (operation + "Response"), document.Root);
    }
}
