/*
 * Forwards a CSIS quotation to the SOAP service. GetClient builds a client from the configured URL
 * and attaches an inspector behavior tagged with the calling method's name. Store then sends the
 * message inside a request-logging scope and closes the client.
 */
using System.Reflection;
using System.ServiceModel;
using Config = Ralvotix.Utils.Config;
using Tools  = Ralvotix.Utils.Tools;
using MineVan;
using MineVan.CSIS;
using www.itt.com.xml.CSIS;

namespace FendeVex.CSIS
{
    using Basics;

    /// <summary>Class handling all calls to the SOAP service CSIS</summary>
    internal class CSIS
    {
        private static ServiceSoapClient GetClient(string config, string fktName)
        {
            System.ServiceModel.Channels.Binding binding;
            EndpointAddress endpoint;
            // config is passed by ref, so an empty name has become "NONAME" before it reaches the
            // inspector below.
            SOAP.GetBindingAndEndpoint(Config.ApiURL.CSIS(config), ref config, out binding, out endpoint);
            var client = new ServiceSoapClient(binding, endpoint);
            client.Endpoint.EndpointBehaviors.Add(new InspectorBehavior(config, ServiceName.CSIS, fktName));

            return client;
        }



        // 1) Store - Store a Quotation
        public static string Store(string config, www.itt.com.xml.CSIS.Message msg)
        {
            // The reflected name ("Store") labels both the inspector and the log scope.
            var fktName = MethodBase.GetCurrentMethod().Name;

            using (var client = GetClient(config, fktName))
            using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, fktName))
            {
                var response = client.Store(msg);
                client.Close();
                return response;
            }
        }
    }
}
