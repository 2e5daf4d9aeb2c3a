/*
 * Forwards each service call of the MineVan.TeldaviaREST.TeldaviaREST.IAsync interface to a REST
 * endpoint and converts the reply back into the interface's own types. Every data operation
 * follows the same path: it increments the shared TeldaviaRestCalls counter, opens a StopwatchEx
 * scope named after the method, converts the request with ThriftToREST, builds a fresh Client
 * through MakeClient, awaits the matching client call, and hands the HTTP response to
 * RESTToThrift. A FendeVexException passes through unchanged, and any other exception is wrapped
 * by Tools.RepackageException with the method name. GetServiceVersionAsync makes no HTTP call and
 * only reports Client.APIVERSION.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Ralvotix.Utils;
using Renmefen;
using MineVan;
using MineVan.TeldaviaREST;

namespace FendeVex.TeldaviaREST
{
    public class HandlerImpl : MineVan.TeldaviaREST.TeldaviaREST.IAsync
    {
        /// <summary>
        /// Passed with the config-derived URL to every Client that MakeClient builds, so all calls
        /// use this port.
        /// </summary>
        private const ushort PORT = 80;
        /// <summary>
        /// Brand and locale are fixed constants, so every client this handler creates uses the same
        /// pair.
        /// </summary>
        private const ApiBrand brand = ApiBrand.BellAndDranora;
        private const ApiLocale locale = ApiLocale.English;

        /// <summary>
        /// If configured, validate the client presents a valid API key.
        /// </summary>
        /// <param name="meta">Client supplied MetaData.</param>
        /// <returns>whether the handshake is valid</returns>
        private static bool ValidateApiKey(MetaData meta)
        {
            // Delegates to MetaHandler with the AllowOldClients.AsConfigured policy and returns
            // its answer unchanged.
            return MetaHandler.ValidateApiKey(meta, AllowOldClients.AsConfigured);
        }

        /// <summary>
        /// Make a client for REST endpoint.
        /// </summary>
        /// <param name="meta">Client supplied MetaData.</param>
        /// <returns>client</returns>
        private Client MakeClient(string configName, MetaData meta)
        {
            // Combines the caller's configName with the metadata, and the resulting name selects
            // the REST base URL from Config.ApiURL.
            string overrideConfigName = MetaHandler.ExtractConfigName(configName, meta);
            // A new Client is created on every call and none is kept in a field, so requests share
            // only the constants above.
            return new Client(locale, brand, Config.ApiURL.TeldaviaRest(overrideConfigName), PORT);
        }

        public Task<string> GetServiceVersionAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            // The counter goes up before any other work, so calls that fail later are still
            // counted.
            ServerVars.IncrementCounter(ServerVars.Counter.TeldaviaRestCalls);
            using (new StopwatchEx(this, "GetServiceVersionAsync", 500))
            {
                // Runs the MetaHandler key check before the version is returned.
                ValidateApiKey(meta);
                // Returns the Client's API version constant as an already completed task, without
                // contacting the REST service.
                return Task.FromResult(Client.APIVERSION);
            }
        }

        public async Task<PumpCatalogs> GetPumpCatalogsAsync(string configName, MetaData meta, GetPumpCatalogs request, CancellationToken cancel)
        {
            // The try block covers counting, timing, conversion, the HTTP call and parsing, so a
            // failure at any step reaches the catch pair below.
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.TeldaviaRestCalls);
                using (new StopwatchEx(this, "GetPumpCatalogsAsync", 500))
                {
                    // Converting the request first means conversion errors are raised before any
                    // Client is built.
                    string input = ThriftToREST.GetPumpCatalogs(request);
                    Client client = MakeClient(configName, meta);
                    // The parse is awaited inside this using block so that the response is fully
                    // read before HttpResult is disposed; returning the task without awaiting it
                    // would leave the parse running after disposal.
                    using (HttpResult output = await client.GetPumpCatalogsAsync(cancel))
                    {
                        return await RESTToThrift.PumpCatalogsAsync(output.Response);
                    }
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "GetPumpCatalogsAsync"); }
        }

        public async Task<TableFluid> SetCustomTableFluidAsync(string configName, MetaData meta, SetCustomTableFluid request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.TeldaviaRestCalls);
                using (new StopwatchEx(this, "SetCustomTableFluidAsync", 500))
                {
                    // The converted string becomes the body argument of the client call on the
                    // next line but one.
                    string input = ThriftToREST.SetCustomTableFluid(request);
                    Client client = MakeClient(configName, meta);
                    using (HttpResult output = await client.SetCustomTableFluidAsync(input, cancel))
                    {
                        // The reply carries only a fluid state id, which RESTToThrift copies into
                        // a new TableFluid.
                        return await RESTToThrift.TableFluidAsync(output.Response);
                    }
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "SetCustomTableFluidAsync"); }
        }

        public async Task<PumpResultList> GetPumpsAsync(string configName, MetaData meta, GetPumps request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.TeldaviaRestCalls);
                using (new StopwatchEx(this, "GetPumpsAsync", 500))
                {
                    string input = ThriftToREST.GetPumps(request);
                    Client client = MakeClient(configName, meta);
                    // The converted request is sent, and the reply is parsed into a list of pump
                    // entries.
                    using (HttpResult output = await client.GetPumpsAsync(input, cancel))
                    {
                        return await RESTToThrift.PumpResultListAsync(output.Response);
                    }
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "GetPumpsAsync"); }
        }

        public async Task<TeldaviaGraph> GetGraphAsync(string configName, MetaData meta, GetGraph request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.TeldaviaRestCalls);
                using (new StopwatchEx(this, "GetGraphAsync", 500))
                {
                    string input = ThriftToREST.GetGraph(request);
                    Client client = MakeClient(configName, meta);
                    using (HttpResult output = await client.GetGraphAsync(input, cancel))
                    {
                        // The graph reply arrives as base64 text, which RESTToThrift decodes into
                        // PNG bytes.
                        return await RESTToThrift.TeldaviaGraphAsync(output.Response);
                    }
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "GetGraphAsync"); }
        }

        public async Task<PumpResultListEntry> ChangePumpSpeedAsync(string configName, MetaData meta, ChangePumpSpeed request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.TeldaviaRestCalls);
                using (new StopwatchEx(this, "ChangePumpSpeedAsync", 500))
                {
                    string input = ThriftToREST.ChangePumpSpeed(request);
                    Client client = MakeClient(configName, meta);
                    using (HttpResult output = await client.ChangePumpSpeedAsync(input, cancel))
                    {
                        // Speed and diameter changes both return a single pump entry, so both use
                        // the same converter.
                        return await RESTToThrift.PumpResultListEntryAsync(output.Response);
                    }
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "ChangePumpSpeedAsync"); }
        }

        public async Task<PumpResultListEntry> ChangePumpDiameterAsync(string configName, MetaData meta, ChangePumpDiameter request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.TeldaviaRestCalls);
                using (new StopwatchEx(this, "ChangePumpDiameterAsync", 500))
                {
                    string input = ThriftToREST.ChangePumpDiameter(request);
                    Client client = MakeClient(configName, meta);
                    using (HttpResult output = await client.ChangePumpDiameterAsync(input, cancel))
                    {
                        // Same flow as the speed change, but with the ChangePumpDiameter
                        // conversion and client call.
                        return await RESTToThrift.PumpResultListEntryAsync(output.Response);
                    }
                }
            }
            catch (FendeVexException) { throw; }
            catch (Exception ex) { throw Tools.RepackageException(ex, this, "ChangePumpDiameterAsync"); }
        }
    }
}
