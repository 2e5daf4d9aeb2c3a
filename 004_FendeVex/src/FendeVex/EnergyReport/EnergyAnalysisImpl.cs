/*
 * Serves the asynchronous Thrift interface for energy analysis by forwarding each call to the SOAP
 * wrappers in EnergyAnalysis. Each method counts itself under EnergyReportCalls, opens a
 * StopwatchEx scope and resolves the config from the name and meta data. It then converts the
 * Thrift request with EAThriftToWsdl, makes the SOAP call, converts the reply back with
 * EAWsdlToThrift and returns it in an already completed task. A FendeVexException passes through
 * unchanged, and any other exception is rethrown as whatever Tools.RepackageException builds from
 * it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MineVan;
using MineVan.EnergyAnalysisV2;
using Ralvotix.Utils;

namespace FendeVex.EnergyReport
{
    using IAsync = MineVan.EnergyAnalysisV2.EnergyAnalysisV2.IAsync;

    /// <summary>
    /// The request and response types in these signatures come from MineVan.EnergyAnalysisV2.
    /// EnergyAnalysis works with the SOAP service's own types of the same names, so each call
    /// converts in both directions.
    /// </summary>
    public class EnergyAnalysisImpl : IAsync
    {
        public Task<EnergyReportResponse> GetSmartRunEnergyReportAsync(string configName, MetaData meta, SmartRunRequest request, CancellationToken cancel)
        {
            try
            {
                // All five methods share this counter, and it is bumped before any work, so failed
                // calls count too.
                ServerVars.IncrementCounter(ServerVars.Counter.EnergyReportCalls);
                using (new StopwatchEx(this, "GetSmartRunEnergyReportAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    var wr = EAThriftToWsdl.RunRequest(request);
                    var ws = EnergyAnalysis.GetSmartRunEnergyReport(config, wr);
                    // ReportResponse serves both report methods and ValueResponse serves both
                    // value methods, so a change to either converter affects the SmartRun and
                    // Concertor paths alike.
                    var result = EAWsdlToThrift.ReportResponse(ws);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                // This literal has to be kept in step with the method name by hand, since it
                // labels both the stopwatch and the repackaged error.
                throw Tools.RepackageException(e, this, "GetSmartRunEnergyReportAsync");
            }
        }

        public Task<EnergyValueResponse> GetSmartRunEnergyValueAsync(string configName, MetaData meta, SmartRunRequest request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.EnergyReportCalls);
                using (new StopwatchEx(this, "GetSmartRunEnergyValueAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    var wr = EAThriftToWsdl.RunRequest(request);
                    var ws = EnergyAnalysis.GetSmartRunEnergyValue(config, wr);
                    var result = EAWsdlToThrift.ValueResponse(ws);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetSmartRunEnergyValueAsync");
            }
        }

        public Task<EnergyReportResponse> GetConcertorEnergyReportAsync(string configName, MetaData meta, ConcertorRequest request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.EnergyReportCalls);
                using (new StopwatchEx(this, "GetConcertorEnergyReportAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    // The Concertor path differs from SmartRun only in which converter and SOAP
                    // call it uses; the counter, timing and error handling are the same.
                    var wr = EAThriftToWsdl.ConcertorRequest(request);
                    var ws = EnergyAnalysis.GetConcertorEnergyReport(config, wr);
                    var result = EAWsdlToThrift.ReportResponse(ws);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetConcertorEnergyReportAsync");
            }
        }

        public Task<EnergyValueResponse> GetConcertorEnergyValueAsync(string configName, MetaData meta, ConcertorRequest request, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.EnergyReportCalls);
                using (new StopwatchEx(this, "GetConcertorEnergyValueAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    var wr = EAThriftToWsdl.ConcertorRequest(request);
                    var ws = EnergyAnalysis.GetConcertorEnergyValue(config, wr);
                    var result = EAWsdlToThrift.ValueResponse(ws);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetConcertorEnergyValueAsync");
            }
        }



        public Task<string> GetServiceVersionAsync(string configName, MetaData meta, CancellationToken cancel)
        {
            try
            {
                ServerVars.IncrementCounter(ServerVars.Counter.EnergyReportCalls);
                using (new StopwatchEx(this, "GetServiceVersionAsync", 500L))
                {
                    var config = MetaHandler.ExtractConfigName(configName, meta);
                    // The version string comes back as it is, with no converter involved.
                    var result = EnergyAnalysis.GetServiceVersion(config);
                    return Task.FromResult(result);
                }
            }
            catch (FendeVexException)
            {
                // throw; keeps the original stack trace of an exception that is already a
                // FendeVexException.
                throw;
            }
            catch (Exception e)
            {
                throw Tools.RepackageException(e, this, "GetServiceVersionAsync");
            }
        }
    }
}
