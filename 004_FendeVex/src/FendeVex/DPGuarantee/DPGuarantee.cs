/*
 * Wraps each operation of the duty-point guarantee SOAP service in a static method. Each method
 * builds its own client, opens a logging scope for the outgoing request, makes the call, closes
 * the client and returns the reply unchanged. GetClient looks up the service URL for the given
 * config, lets SOAP.GetBindingAndEndpoint produce the binding and endpoint, and attaches an
 * InspectorBehavior that records the call under ServiceName.DPGuarantee. No state is shared
 * between calls, and each wrapper gets its log name from its own method name through reflection.
 */
using System.Reflection;
using System.ServiceModel;
using FendeVex.Basics;

namespace FendeVex.DPGuarantee
{
    using System.ServiceModel.Channels;
    using DutyPointGuarantyService.ServiceRequest;
    using DutyPointGuarantyService.ServiceResponse;

    // The inner versions of SOAP calls

    internal class DPGuarantee
    {
        /// <summary>
        /// Same per-call client setup as the energy service, but the URL comes from the DPGuarantee
        /// entry. config is rewritten through ref, and fktName names the call in the fault log.
        /// </summary>
        private static DutyPointGuarantyServiceClient GetClient(string config, string fktName)
        {
            Binding b;
            EndpointAddress e;
            // The URL is looked up with the incoming config before this call may rewrite config
            // through ref. The InspectorBehavior below then gets the rewritten value, so the order
            // of these two uses matters.
            SOAP.GetBindingAndEndpoint(Config.ApiURL.DPGuarantee(config), ref config, out b, out e);
            var r = new DutyPointGuarantyServiceClient(b, e);
            // WCF applies endpoint behaviors when the channel opens, so the inspector is attached
            // here, before the first service call opens it.
            r.Endpoint.EndpointBehaviors.Add(new InspectorBehavior(config, ServiceName.DPGuarantee, fktName));
            return r;
        }

        public static DutyPointResponse GetDutyPointGuarantyCtrl(string config, DutyPointRequest request)
        {
            // GetCurrentMethod().Name gives "GetDutyPointGuarantyCtrl" here, so renaming a wrapper
            // also renames it in the request log and in the inspector's fault entries.
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                // The logging scope is the inner using block, so it is disposed before the client.
                // When the call throws, Close is skipped, and both using blocks still dispose on
                // the way out.
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetDutyPointGuarantyCtrl(request);
                    // Close runs after the reply is in hand, so an error while closing is thrown
                    // from this method even though the call itself returned.
                    client.Close();
                    return response;
                }
            }
        }

        /// <summary>
        /// This and the other parameterless lookups below follow the same client, log and close
        /// pattern. Each returns the service's string array as it is, and the caller converts it.
        /// </summary>
        public static string[] GetStandards(string config)
        {
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetStandards();
                    client.Close();
                    return response;
                }
            }
        }

        public static string[] GetOldStandards(string config)
        {
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetOldStandards();
                    client.Close();
                    return response;
                }
            }
        }

        public static string[] GetAvailableManufacturers(string config)
        {
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetAvailableManufacturers();
                    client.Close();
                    return response;
                }
            }
        }
        public static string[] GetAvailableHydraulicEndTypes(string config)
        {
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetAvailableHydraulicEndTypes();
                    client.Close();
                    return response;
                }
            }
        }
        public static string[] GetAvailableAcceptanceGrades(string config)
        {
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetAvailableAcceptanceGrades();
                    client.Close();
                    return response;
                }
            }
        }
        public static string[] GetAvailableOptionalGuarantees(string config)
        {
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetAvailableOptionalGuarantees();
                    client.Close();
                    return response;
                }
            }
        }

        public static string[] GetGrades(string config)
        {
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetGrades();
                    client.Close();
                    return response;
                }
            }
        }

        /// <summary>
        /// oldstandard goes to the service unchanged, while config only selects the endpoint.
        /// </summary>
        public static string[] GetGradesForOldStandard(string config, string oldstandard)
        {
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.GetGradesForOldStandard(oldstandard);
                    client.Close();
                    return response;
                }
            }
        }

        /// <summary>
        /// This operation is named ServiceVersion, unlike GetServiceVersion in the energy wrapper,
        /// so that name is what the log and the inspector record.
        /// </summary>
        public static string ServiceVersion(string config)
        {
            var fkt = MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, fkt))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fkt))
                {
                    var response = client.ServiceVersion();
                    client.Close();
                    return response;
                }
            }
        }
    }
}
