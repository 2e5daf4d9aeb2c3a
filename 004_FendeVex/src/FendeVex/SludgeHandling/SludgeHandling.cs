namespace FendeVex.SludgeHandling
{
    /// <summary>
    /// Static helpers that each open a fresh SOAP client for one call, log that call, and close the
    /// client afterwards.
    /// </summary>
    class SludgeHandling
    {
        /// <summary>
        /// fktName names the call in the fault logs; config goes by ref, so GetBindingAndEndpoint may
        /// replace it.
        /// </summary>
        private static SludgeSelectionServicePortTypeClient GetClient(string config, string fktName)
        {
            System.ServiceModel.Channels.Binding mBinding;
            System.ServiceModel.EndpointAddress mURL;
            Basics.SOAP.GetBindingAndEndpoint(Config.ApiURL.SludgeHandling(config), ref config, out mBinding, out mURL);

            var sc = new SludgeSelectionServicePortTypeClient(mBinding, mURL);
            sc.Endpoint.EndpointBehaviors.Add(new InspectorBehavior(config, ServiceName.SludgeHandling, fktName));

            return sc;
        }

        /// <summary>
        /// Berechnet die Druckverlustkennlinie für der Druckrohrleitung im Feststoffer sowie die Kennlinie der Netto- bzw. Brutto-Gesamthöhe.
        /// </summary>
        /// <param name="req">Druckrohr, Schlamm, Eindickungsmethode, Designfluss, statische Förderhöhe, Schlammdichte, Schlamm Temperatur und Feststoffigkeit (Trockensubstanz)</param>
        public static ArrayOfCalculateHeadAsFunctionOfFlowResponseDataPointDataPoint[] CalculateHeadAsFunctionOfFlow(string config, CalculateHeadAsFunctionOfFlowRequest req)
        {
            var Name = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // The client is disposed even when the call throws, but then Close is skipped, so
            // disposal alone ends the channel.
            using (var client = GetClient(config, Name))
            {
                // The log scope wraps only the remote call, so the time it records excludes
                // building the client.
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, Name))
                {
                    // Arguments follow the service operation's order; req.TotalHeadLoss is passed
                    // where the summary names the static head.
                    var ret = client.CalculateHeadAsFunctionOfFlow(req.Pipe, req.SludgeType, req.ThickeningMethod, req.DesignFlow, req.TotalHeadLoss, req.Density, req.Temperature, req.TS);
                    // Close runs before return, so a failure while closing surfaces as an
                    // exception even though the result was received.
                    client.Close();

                    return ret;
                }
            }
        }

        /// <summary>
        /// Rückgabe der Auswahl an Eindickungsmethoden in abhängigkeit von Schlammsorte
        /// </summary>
        /// <param name="SludgeType">Schlamm</param>
        public static ThickeningMethods[] GetThickeningMethods(string config, SludgeTypes SludgeType)
        {
            var Name = System.Reflection.MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, Name))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, Name))
                {
                    var ret = client.GetThickeningMethods(SludgeType);
                    client.Close();

                    return ret;
                }
            }
        }


        /// <summary>
        /// Rückgabe der Bereichsgrenzen für TS, ρ, und Temperatur
        /// </summary>
        /// <param name="SludgeType">Schlamm</param>
        /// <param name="ThickeningMethod">Eindickungsmethode</param>
        /// <param name="Temperature">Temperatur (Grenzen)</param>
        public static RangeType GetAllowedRanges(string config, SludgeTypes SludgeType, ThickeningMethods ThickeningMethod, out RangeType Temperature)
        {
            var Name = System.Reflection.MethodBase.GetCurrentMethod().Name;
            using (var client = GetClient(config, Name))
            {
                using (WebRequestLogger.LogOutgoingSoapRequest(client.Endpoint, Name))
                {
                    // Two ranges come back from the service, one as the return value and one
                    // through the out parameter for temperature.
                    var ret = client.GetAllowedRanges(SludgeType, ThickeningMethod, out Temperature);
                    client.Close();

                    return ret;
                }
            }
        }
    }
}
