/*
 * Wraps each operation of the energy analysis SOAP service in a static method. Each method creates
 * a client through GetClient, opens a logging scope for the outgoing request, makes the call,
 * closes the client and returns the reply unchanged. The service URL comes from the EnergyAnalysis
 * entry for the given config. Every client carries an InspectorBehavior tagged with
 * ServiceName.EnergyAnalysis and the calling method's name.
 */
using System.Reflection;
using System.ServiceModel;
using FendeVex.Basics;

namespace FendeVex.EnergyReport
{
    using System.ServiceModel.Channels;
    using Jaltelio.Service.Analysis.DataContracts.Request;
    using Jaltelio.Service.Analysis.DataContracts.Response;

    // The inner versions of SOAP calls

    internal class EnergyAnalysis
    {
        /// <summary>
        /// Builds a fresh client per call; nothing is cached, so each SOAP call opens and closes
        /// its own channel. fktName names the request and reply files of a faulted call.
        /// </summary>
        private static EnergyReportClient GetClient(string config, string fktName)
        {
            Binding b;
            EndpointAddress e;
            // The URL is looked up with the incoming config, which may then be rewritten through
            // ref. The InspectorBehavior on the next lines receives the rewritten value.
            SOAP.GetBindingAndEndpoint(Config.ApiURL.EnergyAnalysis(config), ref config, out b, out e);
            var r = new EnergyReportClient(b, e);
            r.Endpoint.EndpointBehaviors.Add(new InspectorBehavior(config, ServiceName.EnergyAnalysis, fktName));
            return r;
        }

        public static EnergyReportResponse GetSmartRunEnergyReport(string config, SmartRunRequest request)
        {
            // The method name from reflection, here "GetSmartRunEnergyReport", labels both the
            // request log scope and the inspector's records, so renaming the method changes those
            // labels.
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetSmartRunEnergyReport(request);
                    // Close is reached only after a successful call. If the call throws, the using
                    // blocks dispose the log scope and then the client.
                    client.Close();
                    return response;
                }
            }
        }

        /// <summary>
        /// The report and value calls take the same SmartRunRequest and differ only in the
        /// operation and the reply type.
        /// </summary>
        public static EnergyValueResponse GetSmartRunEnergyValue(string config, SmartRunRequest request)
        {
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetSmartRunEnergyValue(request);
                    client.Close();
                    return response;
                }
            }
        }

        /// <summary>
        /// The Concertor calls mirror the SmartRun pair but take a ConcertorRequest.
        /// </summary>
        public static EnergyReportResponse GetConcertorEnergyReport(string config, ConcertorRequest request)
        {
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetConcertorEnergyReport(request);
                    client.Close();
                    return response;
                }
            }
        }

        public static EnergyValueResponse GetConcertorEnergyValue(string config, ConcertorRequest request)
        {
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetConcertorEnergyValue(request);
                    client.Close();
                    return response;
                }
            }
        }

        /// <summary>
        /// The method is named GetServiceVersion here, so that is the label the logs show, unlike
        /// ServiceVersion in the guarantee wrapper.
        /// </summary>
        public static string GetServiceVersion(string config)
        {
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetServiceVersion();
                    client.Close();
                    return response;
                }
            }
        }
    }
}
