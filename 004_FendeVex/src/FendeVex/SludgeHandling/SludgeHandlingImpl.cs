/*
 * Exposes sludge calculations over Thrift by forwarding each call to the SOAP sludge selection
 * service. Each calculating method follows the same sequence: increment the shared sludge call
 * counter, open a timing scope named after the method, resolve the configuration from the argument
 * and metadata, convert the Thrift request to its WSDL form, call the service and convert its
 * result back. Failures other than FendeVexException are repackaged with the method name.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MineVan;
using Ralvotix.Utils;

namespace FendeVex.SludgeHandling
{
    using IAsync = MineVan.SludgeHandling.SludgeHandling.IAsync;

    /// <summary>
    /// Thrift-facing sludge service: each call is counted, timed, converted, forwarded to the SOAP
    /// sludge selection service and converted back. Thrift types are fully qualified because the
    /// SOAP proxy declares types with the same names.
    /// </summary>
    public class SludgeHandlingImpl : IAsync
    {
        /// <summary>The SOAP service has no version operation.</summary>
        public Task<string> GetServiceVersionAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.SludgeHandlingCalls);
                // The method name is passed as a literal string, so it must be edited by hand if
                // the method is renamed, or timings and repackaged errors will carry the old name.
                using (new StopwatchEx(this, "GetServiceVersionAsync", 500L))
                {
                    return Task.FromResult("(call not supported by service)");
                }
            }
            catch (FendeVexException)
            {
                // A FendeVexException is rethrown as is, so its type and stack trace survive; any
                // other exception goes through RepackageException below.
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetServiceVersionAsync");
            }
        }

        public Task<MineVan.SludgeHandling.CalculateHeadAsFunctionOfFlowResponse> CalculateHeadAsFunctionOfFlowAsync(string configName, MetaData meta, MineVan.SludgeHandling.CalculateHeadAsFunctionOfFlowRequest request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.SludgeHandlingCalls);
                using (new StopwatchEx(this, "CalculateHeadAsFunctionOfFlowAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    var wr = SludgeThriftToWsdl.CalculateHeadAsFunctionOfFlowRequest(request);
                    var ws = SludgeHandling.CalculateHeadAsFunctionOfFlow(config, wr);
                    // Task.FromResult returns a task that has already finished, because the
                    // conversion and the service call ran on the calling thread before it.
                    return Task.FromResult(SludgeWsdlToThrift.CalculateHeadAsFunctionOfFlowResponse(ws));
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "CalculateHeadAsFunctionOfFlowAsync");
            }
        }

        public Task<MineVan.SludgeHandling.GetThickeningMethodsResponse> GetThickeningMethodsAsync(string configName, MetaData meta, MineVan.SludgeHandling.GetThickeningMethodsRequest request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.SludgeHandlingCalls);
                using (new StopwatchEx(this, "GetThickeningMethodsAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    var wr = SludgeThriftToWsdl.GetThickeningMethodsRequest(request);
                    // Only the sludge type from the converted request reaches the service; any
                    // other fields of the request are not forwarded.
                    var ws = SludgeHandling.GetThickeningMethods(config, wr.SludgeType);
                    return Task.FromResult(SludgeWsdlToThrift.GetThickeningMethodsResponse(ws));
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetThickeningMethodsAsync");
            }
        }

        public Task<MineVan.SludgeHandling.GetAllowedRangesResponse> GetAllowedRangesAsync(string configName, MetaData meta, MineVan.SludgeHandling.GetAllowedRangesRequest request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.SludgeHandlingCalls);
                using (new StopwatchEx(this, "GetAllowedRangesAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    var wr = SludgeThriftToWsdl.GetAllowedRangesRequest(request);
                    // This is the SOAP-side response type, built here because the service hands
                    // back its two values separately rather than as one object.
                    var ws = new GetAllowedRangesResponse();
                    // The ranges come back as the return value and the temperature through an out
                    // argument written straight into the response; C# allows out only on a
                    // variable or field, so Temperature must stay a field of that type.
                    ws.TS = SludgeHandling.GetAllowedRanges(config, wr.SludgeType, wr.ThickeningMethod, out ws.Temperature);
                    return Task.FromResult(SludgeWsdlToThrift.GetAllowedRangesResponse(ws));
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetAllowedRangesAsync");
            }
        }
    }
}
