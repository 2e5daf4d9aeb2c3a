// Stand-in for the remote SOAP and REST web services that FendeVex forwards to. It answers on
// 127.0.0.1 at the port given as first argument (default 5080), with answers built from each request.
using RemoteServices;

var port = args.Length > 0 ? args[0] : "5080";
var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
var app = builder.Build();
// Each stand-in service maps its endpoints here.
PerformanceData.Map(app);
PerformanceHost.Map(app);
ProductConfigurations.Map(app);
DutyPointGuarantee.Map(app);
DryPit.Map(app);
SludgeSelection.Map(app);
PerformanceServiceExt.Map(app);
TeldaviaRest.Map(app);
Plm.Map(app);
Csis.Map(app);
EnergyReport.Map(app);

app.Run();
