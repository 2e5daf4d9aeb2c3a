using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace FendeVex.Basics
{
    class SOAP
    {
        public static void GetBindingAndEndpoint(string address, ref string config, out Binding binding, out EndpointAddress endpoint)
        {
            endpoint = new EndpointAddress(new Uri(address));
            if (address.StartsWith("https://"))
                binding = new BasicHttpsBinding();
            else
                binding = new BasicHttpBinding();
            
            // Written back through ref, so callers see "NONAME" afterwards.
            if (string.IsNullOrEmpty(config)) config = "NONAME";
            binding.Name = config;    // Name cannot be empty, nor null

            var ht = (binding as HttpBindingBase);
            ht.MaxReceivedMessageSize = 100 * 1024 * 1024; // i.e. 100*1MB = 100MB

		}
    }
}
