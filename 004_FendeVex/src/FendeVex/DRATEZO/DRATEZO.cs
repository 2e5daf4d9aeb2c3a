/*
 * Calls the DRATEZO SOAP service for its two operations: generating drawing files and validating
 * dry pit parameters. Each public call builds a new client through GetClient, runs the request
 * inside an outgoing-request log scope, closes the client and returns the service result
 * unchanged.
 */
using FendeVex.Basics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Reflection;
using Ralvotix.Utils;

namespace FendeVex.DRATEZO
{
    class DRATEZO
    {
        /// <summary>
        /// The binding and endpoint come from SOAP.GetBindingAndEndpoint. An InspectorBehavior
        /// tagged with this service and the calling method's name is attached before the client is
        /// used.
        /// </summary>
        static DryPitSoapClient GetClient(string config, string fktName)
        {
            Binding binding;
            EndpointAddress endPoint;

            // config is passed by ref, so the value the helper leaves in it is the one the
            // InspectorBehavior below receives; this call must stay first.
            SOAP.GetBindingAndEndpoint(Config.ApiURL.DRATEZO(config), ref config, out binding, out endPoint);

            DryPitSoapClient client = new DryPitSoapClient(binding, endPoint);
            client.Endpoint.EndpointBehaviors.Add(new InspectorBehavior(config, ServiceName.DRATEZO, fktName));

            return client;
        }

        public static www.jaltelio.net.DryPitGeneratedFiles GenerateFiles(string config, www.jaltelio.net.DryPitParameters values)
        {
            // Yields "GenerateFiles", the tag given to both the inspector and the log scope, so
            // renaming the method changes what is logged.
            string fktName = MethodBase.GetCurrentMethod().Name;

            using (DryPitSoapClient client = GetClient(config, fktName))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fktName))
                {
                    www.jaltelio.net.DryPitGeneratedFiles ret = client.GenerateFiles(values);

                    // Reached only when the call returns; if it throws, both using blocks dispose
                    // the log scope and the client and the exception propagates.
                    client.Close();

                    return ret;
                }
            }
        }

        public static www.jaltelio.net.ValidationError[] ValidateParameters(string config, www.jaltelio.net.DryPitParameters values)
        {
            string fktName = MethodBase.GetCurrentMethod().Name;

            using (DryPitSoapClient client = GetClient(config, fktName))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fktName))
                {
                    www.jaltelio.net.ValidationError[] ret = client.ValidateParameters(values);

                    client.Close();

                    return ret;
                }
            }
        }
    }
}
