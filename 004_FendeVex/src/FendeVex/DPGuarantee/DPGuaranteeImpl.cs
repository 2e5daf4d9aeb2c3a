/*
 * Serves the asynchronous Thrift interface for duty-point guarantees by forwarding each call to
 * the SOAP wrappers in DPGuarantee. Every method follows one path: it bumps the shared
 * DutyPointGuaranteeCalls counter, opens a StopwatchEx scope named after the method and resolves
 * the config name from the argument and the meta data. It then converts the request with
 * DPGThriftToWsdl where there is one, calls the SOAP wrapper, converts the reply with
 * DPGWsdlToThrift and hands it back through Task.FromResult. The SOAP call runs on the calling
 * thread, so the returned task is already complete, and errors are thrown from the method itself
 * rather than carried in the task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MineVan;
using Ralvotix.Utils;

namespace FendeVex.DPGuarantee
{
    using IAsync = MineVan.DPGuarantee.DPGuarantee.IAsync;

    /// <summary>
    /// Has no fields; each call carries everything it needs in its arguments.
    /// </summary>
    public class DPGuaranteeImpl : IAsync
    {
        public Task<MineVan.DPGuarantee.DutyPointResponse> GetDutyPointGuarantyCtrlAsync(string configName, MetaData meta, MineVan.DPGuarantee.DutyPointRequest request, CancellationToken cancel)
        {
            try
            {
                // The counter is bumped before any work, so calls that later fail are counted too.
                // All ten methods here share this one counter.
                ServerVars.IncrementCounter(ServerVars.Counter.DutyPointGuaranteeCalls);
                // This name string has to be kept in step with the method by hand, unlike the
                // reflection-based names in DPGuarantee. The scope closes both on return and on an
                // exception.
                using (new StopwatchEx(this, "GetDutyPointGuarantyCtrlAsync", 500L))
                {
                    // Config extraction sits inside the try, so a failure here is repackaged like
                    // any other error.
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    // The data crosses the model boundary twice, in order: Thrift to SOAP types,
                    // then the SOAP call, then the SOAP reply back to Thrift types.
                    var wr = DPGThriftToWsdl.DutyPointRequest(request);
                    var ws = DPGuarantee.GetDutyPointGuarantyCtrl(config, wr);
                    var result = DPGWsdlToThrift.DutyPointResponse(ws);
                    // Task.FromResult wraps a value that is already computed. The stopwatch scope
                    // ends as this return leaves the block.
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                // throw; rethrows a FendeVexException with its original type and stack trace.
                throw;
            }
            catch (Exception e)
            {
                // Any other exception is passed to Tools.RepackageException with this instance and
                // the method name, and whatever it returns is thrown instead of the caught
                // exception.
                throw Tools.RepackageException(e, this, "GetDutyPointGuarantyCtrlAsync");
            }
        }

        /// <summary>
        /// Same shape as above without the request conversion: the config name and meta are the
        /// only inputs.
        /// </summary>
        public Task<MineVan.DPGuarantee.GetStandardsResponse> GetStandardsAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DutyPointGuaranteeCalls);
                using (new StopwatchEx(this, "GetStandardsAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    // The lookup methods have no request to convert. Only the string array reply
                    // goes through DPGWsdlToThrift into the matching response type.
                    var wr = DPGuarantee.GetStandards(config);
                    var result = DPGWsdlToThrift.GetStandardsResponse(wr);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetStandardsAsync");
            }
        }

        public Task<MineVan.DPGuarantee.GetOldStandardsResponse> GetOldStandardsAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DutyPointGuaranteeCalls);
                using (new StopwatchEx(this, "GetOldStandardsAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    // Old standards are fetched the same way, and their grades are queried with
                    // GetGradesForOldStandardAsync.
                    var wr = DPGuarantee.GetOldStandards(config);
                    var result = DPGWsdlToThrift.GetOldStandardsResponse(wr);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetOldStandardsAsync");
            }
        }

        public Task<MineVan.DPGuarantee.GetAvailableManufacturersResponse> GetAvailableManufacturersAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DutyPointGuaranteeCalls);
                using (new StopwatchEx(this, "GetAvailableManufacturersAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    // Manufacturer, hydraulic end type, acceptance grade and optional guarantee
                    // lists each have their own SOAP call and their own response converter, but
                    // all four count under the same counter.
                    var wr = DPGuarantee.GetAvailableManufacturers(config);
                    var result = DPGWsdlToThrift.GetAvailableManufacturersResponse(wr);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetAvailableManufacturersAsync");
            }
        }

        public Task<MineVan.DPGuarantee.GetAvailableHydraulicEndTypesResponse> GetAvailableHydraulicEndTypesAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DutyPointGuaranteeCalls);
                using (new StopwatchEx(this, "GetAvailableHydraulicEndTypesAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    var wr = DPGuarantee.GetAvailableHydraulicEndTypes(config);
                    var result = DPGWsdlToThrift.GetAvailableHydraulicEndTypesResponse(wr);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetAvailableHydraulicEndTypesAsync");
            }
        }

        public Task<MineVan.DPGuarantee.GetAvailableAcceptanceGradesResponse> GetAvailableAcceptanceGradesAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DutyPointGuaranteeCalls);
                using (new StopwatchEx(this, "GetAvailableAcceptanceGradesAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    var wr = DPGuarantee.GetAvailableAcceptanceGrades(config);
                    var result = DPGWsdlToThrift.GetAvailableAcceptanceGradesResponse(wr);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetAvailableAcceptanceGradesAsync");
            }
        }

        public Task<MineVan.DPGuarantee.GetAvailableOptionalGuaranteesResponse> GetAvailableOptionalGuaranteesAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DutyPointGuaranteeCalls);
                using (new StopwatchEx(this, "GetAvailableOptionalGuaranteesAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    var wr = DPGuarantee.GetAvailableOptionalGuarantees(config);
                    var result = DPGWsdlToThrift.GetAvailableOptionalGuaranteesResponse(wr);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetAvailableOptionalGuaranteesAsync");
            }
        }

        public Task<MineVan.DPGuarantee.GetGradesResponse> GetGradesAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DutyPointGuaranteeCalls);
                using (new StopwatchEx(this, "GetGradesAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    // These grades come without a standard argument; GetGradesForOldStandardAsync
                    // below is the variant that takes one.
                    var wr = DPGuarantee.GetGrades(config);
                    var result = DPGWsdlToThrift.GetGradesResponse(wr);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetGradesAsync");
            }
        }

        public Task<MineVan.DPGuarantee.GetGradesForOldStandardResponse> GetGradesForOldStandardAsync(string configName, MetaData meta, string oldStandard, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DutyPointGuaranteeCalls);
                using (new StopwatchEx(this, "GetGradesForOldStandardAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    // oldStandard passes into the SOAP call unchanged. In these lookups it is the
                    // only caller-supplied value besides the config.
                    var wr = DPGuarantee.GetGradesForOldStandard(config, oldStandard);
                    var result = DPGWsdlToThrift.GetGradesForOldStandardResponse(wr);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetGradesForOldStandardAsync");
            }
        }

        public Task<string> GetServiceVersionAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.DutyPointGuaranteeCalls);
                using (new StopwatchEx(this, "GetServiceVersionAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    // The version string needs no conversion, so the SOAP result becomes the
                    // task's value directly.
                    var result = DPGuarantee.ServiceVersion(config);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Uses the same literal as the stopwatch above, so the timing and the repackaged
                // error carry one name.
                throw Tools.RepackageException(e, this, "GetServiceVersionAsync");
            }
        }
    }
}
