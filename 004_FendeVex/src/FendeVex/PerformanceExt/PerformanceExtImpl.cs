/*
 * Serves the Thrift performance extension calls by handing each one to a SOAP-side service. Every
 * call increments one shared call counter and runs inside a disposable stopwatch scope. Any
 * failure that is not already a FendeVexException is wrapped by Tools.RepackageException. The
 * recalculation path also resolves a configuration name and converts the request and reply between
 * Thrift and WSDL types.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MineVan;
using Ralvotix.Utils;

namespace FendeVex.PerformanceExt
{
    using IAsync = MineVan.PerformanceExt.PerformanceExt.IAsync;

    /// <summary>
    /// Thrift-facing performance extension service: counts and times each call, converts the
    /// request, calls IPerformanceServiceExt and converts the reply.
    /// </summary>
    public class PerformanceExtImpl : IAsync
    {
        /// <summary>The SOAP service has no version operation.</summary>
        public Task<string> GetServiceVersionAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            try
            {
                // The counter is incremented before timing starts and before any work, so calls
                // that later fail are still counted.
                ServerVars.IncrementCounter(ServerVars.Counter.PerformanceExtCalls);
                using (new StopwatchEx(this, nameof(GetServiceVersionAsync)))
                {
                    return Task.FromResult("(call not supported by service)");
                }
            }
            catch (FendeVexException)
            {
                throw; // Let it bubble up;
            }
            catch (Exception ex)
            {
                throw Tools.RepackageException(ex, this, nameof(GetServiceVersionAsync));
            }
        }

        public Task<MineVan.PerformanceExt.RecalculatePerformanceResponse> RecalculatePerformanceAsync(string configName, MetaData meta, MineVan.PerformanceExt.RecalculatePerformanceRequest request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.PerformanceExtCalls);
                using (new StopwatchEx(this, nameof(RecalculatePerformanceAsync), 500L))
                {
                    // The configuration is resolved from both the explicit name and the metadata
                    // before anything is converted or sent.
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    var wr = PEThriftToWsdl.RecalculatePerformanceRequest(request);
                    var ws = PerformanceExt.RecalculatePerformance(config, wr);
                    // The work has already run on the calling thread, so the returned task is
                    // complete when handed back.
                    return Task.FromResult(PEWsdlToThrift.RecalculatePerformanceResponse(ws));
                }
            }
            catch (FendeVexException)
            {
                throw; // Let it bubble up;
            }
            catch (Exception ex)
            {
                // The using block has disposed the stopwatch before this catch runs, so failed
                // calls are timed too.
                throw Tools.RepackageException(ex, this, nameof(RecalculatePerformanceAsync));
            }
        }
    }
}
