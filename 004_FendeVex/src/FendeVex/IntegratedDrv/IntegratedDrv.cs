/*
 * Calls a SOAP performance service through a generated client, one remote operation per public
 * method. Each method reads its own name by reflection and passes it to GetClient, which resolves
 * binding and endpoint from the config name and attaches an inspector behavior tagged with that
 * name. The method then opens a logging scope for the outgoing request, makes its single call and
 * closes the client. No state is kept between calls: each method creates, uses and disposes its
 * own client, so the methods can be called in any order.
 */
#pragma warning disable S3905

using System.Reflection;
using FendeVex;
using Basics = FendeVex.Basics;

namespace Jaltelio.Performance.PerformanceService.Drives
{
    internal class IntegratedDrv
    {
        /// <summary>
        /// The config name is passed by ref, so GetBindingAndEndpoint may replace it; only the
        /// local copy changes.
        /// </summary>
        private static PerformanceService.PerformanceServiceClient GetClient(string config, string fktName)
        {
            // Both are filled as out arguments by GetBindingAndEndpoint, so neither needs an
            // initial value.
            System.ServiceModel.Channels.Binding binding;
            System.ServiceModel.EndpointAddress address;
            // Resolves binding and address from the URL that Config.ApiURL.IVAN returns for this
            // config name.
            Basics.SOAP.GetBindingAndEndpoint(Config.ApiURL.IVAN(config), ref config, out binding, out address);
            var soapClient = new PerformanceService.PerformanceServiceClient(binding, address);
            // The inspector receives config after the resolve call, so it carries any replaced
            // name, together with the service tag and the caller's method name for labelling
            // messages.
            soapClient.Endpoint.EndpointBehaviors.Add(new InspectorBehavior(config, ServiceName.IVAN, fktName));
            return soapClient;
        }

        public static Jaltelio.Performance.PerformanceService.Model.GetDataPlateByModuleChainResponse
            GetDataPlateByModuleChain(string config, Jaltelio.Performance.PerformanceService.Model.GetDataPlateByModuleChainRequest request)
        {
            // Yields the literal method name, here GetDataPlateByModuleChain, so renaming the
            // method changes the label that the inspector and logger see.
            string sFKTName = MethodBase.GetCurrentMethod()!.Name;
            using var client = GetClient(config, sFKTName);
            // The discard holds the logging scope. Using declarations dispose in reverse order, so
            // this scope ends before the client is disposed at method exit.
            using var _ = WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, sFKTName);
            var retval = client.GetDataPlateByModuleChain(request);
            // Close runs only when the call returns normally. If the call throws, control skips
            // this line and the using declaration disposes the client instead.
            client.Close();
            return retval;
        }

        /// <summary>
        /// Same pattern with a parameterless remote call, so only config selects the endpoint.
        /// </summary>
        public static Jaltelio.Performance.PerformanceService.Model.GetAllPumpsResponse GetAllPumpData(string config)
        {
            string sFKTName = MethodBase.GetCurrentMethod()!.Name;
            using var client = GetClient(config, sFKTName);
            using var _ = WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, sFKTName);
            var retval = client.GetAllPumpData();
            client.Close();
            return retval;
        }

        public static Jaltelio.Performance.PerformanceService.Model.GetApprovalsByModuleChainResponse GetEXApprovalsByModuleChain(
                                                                                            string config,
                                                                                            string moduleChain)
        {
            string sFKTName = MethodBase.GetCurrentMethod()!.Name;
            using var client = GetClient(config, sFKTName);
            using var _ = WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, sFKTName);
            // The module chain goes to the service as a bare string rather than as a request
            // object.
            var retval = client.GetEXApprovalsByModuleChain(moduleChain);
            client.Close();
            return retval;
        }

        public static Jaltelio.Performance.PerformanceService.Model.GetCaptInformationResponse GetCaptComparisonPerformanceData(
                                                                                                string config,
                                                                                                Jaltelio.Performance.PerformanceService.Model.GetCaptInformationRequest request)
        {
            string sFKTName = MethodBase.GetCurrentMethod()!.Name;
            using var client = GetClient(config, sFKTName);
            using var _ = WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, sFKTName);
            var retval = client.GetCaptComparisonPerformanceData(request);
            client.Close();
            return retval;
        }

        public static Jaltelio.Performance.PerformanceService.Model.DutyPointSearchResponse DutyPointSearch(
                                                                                        string config,
                                                                                        Jaltelio.Performance.PerformanceService.Model.DutyPointSearchRequest request)
        {
            string sFKTName = MethodBase.GetCurrentMethod()!.Name;
            using var client = GetClient(config, sFKTName);
            using var _ = WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, sFKTName);
            var retval = client.DutyPointSearch(request);
            client.Close();
            return retval;
        }

        /// <summary>
        /// Returns the version string exactly as the service sends it, with no parsing.
        /// </summary>
        public static string GetServiceVersion(string config)
        {
            string sFKTName = MethodBase.GetCurrentMethod()!.Name;
            using var client = GetClient(config, sFKTName);
            using var _ = WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, sFKTName);
            var retval = client.GetServiceVersion();
            client.Close();
            return retval;
        }

        public static string[] GetSalesCodes(string config, Jaltelio.Performance.PerformanceService.Model.UtilityModels.GetSalesCodesRequest request)
        {
            string sFKTName = MethodBase.GetCurrentMethod()!.Name;
            using var client = GetClient(config, sFKTName);
            using var _ = WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, sFKTName);
            var retval = client.GetSalesCodes(request);
            client.Close();
            return retval;
        }

        public static string[] GetVersionCodes(string config, Jaltelio.Performance.PerformanceService.Model.UtilityModels.GetVersionCodesRequest request)
        {
            string sFKTName = MethodBase.GetCurrentMethod()!.Name;
            using var client = GetClient(config, sFKTName);
            using var _ = WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, sFKTName);
            var retval = client.GetVersionCodes(request);
            client.Close();
            return retval;
        }

        public static Jaltelio.Performance.PerformanceService.Model.UtilityModels.ConfigurationInfo[] GetConfigurations(string config,
                                                                Jaltelio.Performance.PerformanceService.Model.UtilityModels.GetConfigurationsRequest request)
        {
            string sFKTName = MethodBase.GetCurrentMethod()!.Name;
            using var client = GetClient(config, sFKTName);
            using var _ = WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, sFKTName);
            var retval = client.GetConfigurations(request);
            client.Close();
            return retval;
        }
    }
}
