/*
 * Calls the PerformanceExt SOAP service's RecalculatePerformance with a request already in service
 * form. Each call uses a new client, with an inspector attached and an outgoing-request log scope
 * around the call.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using FendeVex.Basics;
using System.Reflection;
using Ralvotix.Utils;
using Jaltelio.Performance.SalesCurve.Model.ServiceModel;

namespace FendeVex.PerformanceExt
{
    class PerformanceExt
    {
        static PerformanceServiceExtClient GetClient(string config, string fktName)
        {
            Binding binding;
            EndpointAddress endPoint;
            // config may be rewritten through ref before the InspectorBehavior below receives it.
            SOAP.GetBindingAndEndpoint(Config.ApiURL.PerformanceExt(config), ref config, out binding, out endPoint);    
            PerformanceServiceExtClient client = new PerformanceServiceExtClient(binding, endPoint);
            client.Endpoint.EndpointBehaviors.Add(new InspectorBehavior(config, ServiceName.PerformanceExt, fktName));
            
            return client;
        }

        #region --- RecalculatePerformanceRequest ---
        public static RecalculatePerformanceResponse RecalculatePerformance(string config, RecalculatePerformanceRequest request)
        {
            // Gives "RecalculatePerformance", the tag used for both the inspector and the log
            // scope.
            string fktName = MethodBase.GetCurrentMethod().Name;

            using (PerformanceServiceExtClient client = GetClient(config, fktName))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fktName))
                {                    
                    RecalculatePerformanceResponse ret = client.RecalculatePerformance(request);

                    // Reached only when the call returns; on an exception the using blocks dispose
                    // the log scope and the client instead.
                    client.Close();

                    return ret;
                }
            }
            
        }
        #endregion
    }
}
