/*
 * Serves the Thrift CSIS interface. Each call bumps the CSIS call counter, runs under a
 * StopwatchEx scope and, where needed, converts its Thrift input to SOAP for CSIS.Store. A
 * FendeVexException passes through untouched, while any other exception is repackaged with the
 * method name.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Config = Ralvotix.Utils.Config;
using Tools  = Ralvotix.Utils.Tools;
using StopwatchEx = Ralvotix.Utils.StopwatchEx;
using MineVan;

namespace FendeVex.CSIS
{
    using Basics;

    public class CSISImpl : MineVan.CSIS.CSIS.IAsync
    {
        private static bool ValidateApiKey(MetaData meta)
        {
            return MetaHandler.ValidateApiKey(meta, AllowOldClients.AsConfigured);
        }


        // rpc GetServiceVersion(1: MetaData meta) returns (3: string _return)
        public Task<string> GetServiceVersionAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            // The method isn't async, so any failure inside is thrown to the caller directly
            // instead of being stored in the returned task; Task.FromResult only wraps a finished
            // value.
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.CSISCalls);
                using (new StopwatchEx(this, nameof(GetServiceVersionAsync)))
                {
                    ValidateApiKey(meta);
                    return Task.FromResult("(call not supported by service)");
                }
            }
            catch (FendeVexException)
            {
                throw; // Let it bubble up;
            }
            catch (Exception ex)
            {
                // Wraps with this instance and the method name; the counter was already
                // incremented, so failed calls are counted too.
                throw Tools.RepackageException(ex, this, nameof(GetServiceVersionAsync));
            }
        }


        // rpc Store(1:string configName, 2: MetaData meta, 3: Message oCsisMessage) returns (4: string _return)
        public Task<string> StoreAsync(string configName, MetaData meta, MineVan.CSIS.Message oCsisMessage, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.CSISCalls);

                using (new StopwatchEx(this, nameof(StoreAsync)))
                {
                    // Transform and forward
                    var cfgName = MetaHandler.ExtractConfigName(configName, meta);
                    // A conversion failure throws here, before any request is sent.
                    var soapMsg = CSISThriftToWsdl.Message(oCsisMessage);
                    return Task.FromResult(CSIS.Store(cfgName, soapMsg));
                }
            }
            catch (FendeVexException)
            {
                throw; // Let it bubble up;
            }
            catch (Exception ex)
            {
                throw Tools.RepackageException(ex, this, nameof(StoreAsync));
            }
        }
    }
}
