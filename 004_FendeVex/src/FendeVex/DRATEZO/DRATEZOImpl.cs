/*
 * Serves the dry-pit Thrift calls. Each method increments the DRATEZOCalls counter, times itself,
 * resolves the config name, converts the Thrift parameters to the SOAP form, calls the service and
 * converts the reply back. The work runs synchronously and is returned as an already completed
 * Task, so the cancellation token is never observed. FendeVexException passes through unchanged,
 * and any other exception is repackaged with the handler and the method name.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MineVan;
using Ralvotix.Utils;
using x = MineVan.DRATEZO;

namespace FendeVex.DRATEZO
{
    using IAsync = MineVan.DRATEZO.DRATEZO.IAsync;

    /// <summary>
    /// Thrift-facing dry-pit service: counts the call, times it, resolves the config name,
    /// converts the parameters, calls the dry-pit SOAP service and converts its reply.
    /// </summary>
    public class DRATEZOImpl : IAsync
    {
        public Task<x.DryPitGeneratedFiles> GenerateFilesAsync(string configName, MetaData meta, x.DryPitParameters request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DRATEZOCalls);
                // The stopwatch is disposed before a catch block runs, so only the conversions and
                // the remote call are timed.
                using (new StopwatchEx(this, "GenerateFilesAsync", 500L))
                {
                    // An explicit configName wins; if it is empty, the name from meta is used, and
                    // if that is absent the result is an empty string.
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    var wr = DRATEZOThriftToWsdl.Convert(request);
                    var ws = DRATEZO.GenerateFiles(config, wr);
                    return Task.FromResult(DRATEZOWsdlToThrift.Convert(ws));
                }
            }
            catch (FendeVexException)
            {
                // This exception already carries the message meant for the client, so it is
                // rethrown without being wrapped again.
                throw;
            }
            catch (Exception e)
            {
                // The method name passed here identifies where the failure came from in the
                // repackaged exception.
                throw Tools.RepackageException(e, this, "GenerateFilesAsync");
            }
        }

        public Task<x.ValidateParametersResponse> ValidateParametersAsync(string configName, MetaData meta, x.DryPitParameters request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DRATEZOCalls);
                using (new StopwatchEx(this, "ValidateParametersAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    var wr = DRATEZOThriftToWsdl.Convert(request);
                    var ws = DRATEZO.ValidateParameters(config, wr);
                    return Task.FromResult(DRATEZOWsdlToThrift.Convert(ws));
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "ValidateParametersAsync");
            }
        }

        /// <summary>
        /// The dry-pit SOAP service has no version call, so this answers as CSIS does.
        /// </summary>
        public Task<string> GetServiceVersionAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DRATEZOCalls);
                using (new StopwatchEx(this, "GetServiceVersionAsync", 500L))
                {
                    // No remote call is made and the config name is not read, so the answer is the
                    // same for any configName or meta.
                    return Task.FromResult("(call not supported by service)");
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetServiceVersionAsync");
            }
        }
    }
}
