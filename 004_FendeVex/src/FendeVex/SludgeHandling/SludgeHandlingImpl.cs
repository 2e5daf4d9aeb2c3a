using System;
using System.Threading;
using System.Threading.Tasks;
using MineVan;
using Ralvotix.Utils;

namespace FendeVex.SludgeHandling
{
    using IAsync = MineVan.SludgeHandling.SludgeHandling.IAsync;

    /// <summary>
    /// Thrift-facing sludge service: each call is counted, timed, checked for its api key, then
    /// converted, forwarded to the SOAP sludge selection service and converted back. Thrift types
    /// are fully qualified because the SOAP proxy declares types with the same names.
    /// </summary>
    public class SludgeHandlingImpl : IAsync
    {
        private static bool ValidateApiKey(MetaData meta)
        {
            return MetaHandler.ValidateApiKey(meta, AllowOldClients.AsConfigured);
        }

        /// <summary>
        /// The common frame of every call: counter, stopwatch, api key, then the call with the
        /// resolved config name; foreign exceptions are repackaged under fktName.
        /// </summary>
        private Task<T> Call<T>(string fktName, string configName, MetaData meta, Func<string, T> call)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.SludgeHandlingCalls);
                using (new StopwatchEx(this, fktName, 500L))
                {
                    ValidateApiKey(meta);
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    return Task.FromResult(call(config));
                }
            }
            catch (FendeVexException)
            {
                throw; // Let it bubble up;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, fktName);
            }
        }

        /// <summary>The SOAP service has no version operation.</summary>
        public Task<string> GetServiceVersionAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            return Call(nameof(GetServiceVersionAsync), configName, meta, config => "(call not supported by service)");
        }

        public Task<MineVan.SludgeHandling.CalculateHeadAsFunctionOfFlowResponse> CalculateHeadAsFunctionOfFlowAsync(string configName, MetaData meta, MineVan.SludgeHandling.CalculateHeadAsFunctionOfFlowRequest request, CancellationToken cancel)
        {
            return Call(nameof(CalculateHeadAsFunctionOfFlowAsync), configName, meta, config =>
            {
                var wr = SludgeThriftToWsdl.CalculateHeadAsFunctionOfFlowRequest(request);
                var ws = SludgeHandling.CalculateHeadAsFunctionOfFlow(config, wr);
                return SludgeWsdlToThrift.CalculateHeadAsFunctionOfFlowResponse(ws);
            });
        }

        public Task<MineVan.SludgeHandling.GetThickeningMethodsResponse> GetThickeningMethodsAsync(string configName, MetaData meta, MineVan.SludgeHandling.GetThickeningMethodsRequest request, CancellationToken cancel)
        {
            return Call(nameof(GetThickeningMethodsAsync), configName, meta, config =>
            {
                var wr = SludgeThriftToWsdl.GetThickeningMethodsRequest(request);
                var ws = SludgeHandling.GetThickeningMethods(config, wr.SludgeType);
                return SludgeWsdlToThrift.GetThickeningMethodsResponse(ws);
            });
        }

        public Task<MineVan.SludgeHandling.GetAllowedRangesResponse> GetAllowedRangesAsync(string configName, MetaData meta, MineVan.SludgeHandling.GetAllowedRangesRequest request, CancellationToken cancel)
        {
            return Call(nameof(GetAllowedRangesAsync), configName, meta, config =>
            {
                var wr = SludgeThriftToWsdl.GetAllowedRangesRequest(request);
                var ws = new GetAllowedRangesResponse();
                ws.TS = SludgeHandling.GetAllowedRanges(config, wr.SludgeType, wr.ThickeningMethod, out ws.Temperature);
                return SludgeWsdlToThrift.GetAllowedRangesResponse(ws);
            });
        }
    }
}
