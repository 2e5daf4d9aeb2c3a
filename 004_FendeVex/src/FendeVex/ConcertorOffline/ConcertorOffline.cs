/*
 * Wraps two calls to an offline SOAP service. Each public method builds a new client for the given
 * config, tags it with its own method name for the inspector and the request logger, makes one
 * call, closes the client and returns the result. No state is kept between calls.
 */
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;

using FendeVex.Basics;

using Jaltelio.Performance.OfflineConcertorService.Model;


namespace FendeVex.ConcertorOffline {


    internal class ConcertorOffline {


        private static OfflineConcertorServiceClient GetClient(string config, string fktName)
        {
            // config is passed by ref, so GetBindingAndEndpoint may replace it before the client
            // is built.
            SOAP.GetBindingAndEndpoint(Config.ApiURL.IVAN(config), ref config, out Binding b, out EndpointAddress add);

            OfflineConcertorServiceClient c = new OfflineConcertorServiceClient(b, add);
            // The behavior is added before any call is made, because WCF applies endpoint
            // behaviors when the channel opens.
            c.Endpoint.EndpointBehaviors.Add(new InspectorBehavior(config, ServiceName.ConcertorOffline, fktName));

            return c;
        }


        public static DutyPointSearchResponse DutyPointSearch(string config, DutyPointSearchRequest request)
        {
            // Reflection yields "DutyPointSearch", so renaming the method changes the name the
            // inspector and the logger see.
            string fktName = MethodBase.GetCurrentMethod().Name;

            using (OfflineConcertorServiceClient helper = GetClient(config, fktName))
            using (WebRequestLogger.LogOutgoingSoapRequest(helper.Endpoint, fktName))
            {
                DutyPointSearchResponse resp = helper.DutyPointSearch(request);

                // Close runs only after a successful call; if the call throws, the using block
                // disposes the client instead.
                helper.Close();

                return resp;
            }
        }


        public static string GetServiceVersion(string config)
        {
            string fktName = MethodBase.GetCurrentMethod().Name;

            using (OfflineConcertorServiceClient helper = GetClient(config, fktName))
            using (WebRequestLogger.LogOutgoingSoapRequest(helper.Endpoint, fktName))
            {
                string version = helper.GetServiceVersion();

                helper.Close();

                return version;
            }
        }


    }


}
