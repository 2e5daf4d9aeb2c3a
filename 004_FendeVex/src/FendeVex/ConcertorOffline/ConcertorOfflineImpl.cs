/*
 * Serves the offline concertor calls of the driver interfaces by forwarding them to a backend
 * service model. Every method counts the call and opens a StopwatchEx over its work. A
 * FendeVexException passes through unchanged, and any other exception goes through
 * Tools.RepackageException. DutyPointSearchAsync and GetServiceVersionAsync do real work: they
 * resolve the config name from the argument and the MetaData, call ConcertorOffline synchronously
 * and hand back an already completed task. DutyPointSearch data is converted into the service
 * model by ConcertorOfflineThriftToWsdl and back by ConcertorOfflineWsdlToThrift. The other
 * methods raise an exception inside the same wrapper.
 */
using System;
using System.Threading.Tasks;

using OService =Jaltelio.Performance.OfflineConcertorService.Model;
using MineVan;
using MineVan.IntegratedDrv;

using System.Threading;

namespace FendeVex.ConcertorOffline
{
    /// <summary>
    /// One set of methods implements both the ConcertorOffline and the IVAN async interfaces. The
    /// class holds no fields, so calls share no state here.
    /// </summary>
    public class ConcertorOfflineImpl : MineVan.IntegratedDrv.ConcertorOffline.IAsync, MineVan.IntegratedDrv.IVAN.IAsync
    {
		// AUTO_GENERATED
		public Task<GetDataPlateByModuleChainResponse> GetDataPlateByModuleChainAsync(string configName, MetaData meta, GetDataPlateByModuleChainRequest request, CancellationToken cancel)
		{
			// Every method follows the same shape: count, time, work, then repackage any exception
			// that is not already a FendeVexException.
			try
			{
				// The counter goes up before the timed block starts, so calls that later throw are
				// counted too.
				ServerVars.IncrementCounter(ServerVars.Counter.ConcertorOfflineCalls);
				// The using block disposes the StopwatchEx whether the body returns or throws, so
				// every exit path closes the timing scope.
				using (new StopwatchEx(this))
				{
					throw new NotImplementedException("GetDataPlateByModuleChain");
				}
			}
			catch (FendeVexException)
			{
				// A FendeVexException is rethrown unchanged so it does not get wrapped twice.
				throw;
			}
			catch (Exception exc)
			{
				// RepackageException is handed this instance along with the original exception,
				// and what it returns is what the caller sees.
				throw Tools.RepackageException(exc, this);
			}
		}

		// AUTO_GENERATED
		public Task<GetAllPumpsResponse> GetAllPumpDataAsync(string configName, MetaData meta, CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.ConcertorOfflineCalls);
				using (new StopwatchEx(this))
				{
					throw new NotImplementedException("GetAllPumpData");
				}
			}
			catch (FendeVexException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw Tools.RepackageException(exc, this);
			}
		}

		// AUTO_GENERATED
		public Task<GetApprovalsByModuleChainResponse> GetEXApprovalsByModuleChainAsync(string configName, MetaData meta, String moduleChain, CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.ConcertorOfflineCalls);
				using (new StopwatchEx(this))
				{
					throw new NotImplementedException("GetEXApprovalsByModuleChain");
				}
			}
			catch (FendeVexException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw Tools.RepackageException(exc, this);
			}
		}

		// AUTO_GENERATED
		public Task<GetCaptInformationResponse> GetCaptComparisonPerformanceDataAsync(string configName, MetaData meta, GetCaptInformationRequest request, CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.ConcertorOfflineCalls);
				using (new StopwatchEx(this))
				{
					throw new NotImplementedException("GetCaptComparisonPerformanceData");
				}
			}
			catch (FendeVexException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw Tools.RepackageException(exc, this);
			}
		}

		// AUTO_GENERATED
		public Task<DutyPointSearchResponse> DutyPointSearchAsync(string configName, MetaData meta, DutyPointSearchRequest request, CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.ConcertorOfflineCalls);
				using (new StopwatchEx(this))
				{
					// The effective config name is derived from both the passed name and the
					// MetaData. Only configName2 is used from here on.
					string configName2 = MetaHandler.ExtractConfigName(configName, meta);
					// A null field that the request converter does not guard throws here and
					// leaves through RepackageException.
					OService.DutyPointSearchRequest req = ConcertorOfflineThriftToWsdl.DutyPointSearchRequest(request);
					OService.DutyPointSearchResponse resp = ConcertorOffline.DutyPointSearch(configName2, req);
					// Task.FromResult wraps a result computed synchronously, so failures surface
					// as exceptions thrown from this method rather than as a faulted task.
					return Task.FromResult(ConcertorOfflineWsdlToThrift.DutyPointSearchResponse(resp));
				}
			}
			catch (FendeVexException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw Tools.RepackageException(exc, this);
			}
		}

		// AUTO_GENERATED
		public Task<string> GetServiceVersionAsync(string configName, MetaData meta, CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.ConcertorOfflineCalls);
				using (new StopwatchEx(this))
				{
					string configName2 = MetaHandler.ExtractConfigName(configName, meta);
					// The config name is resolved the same way as in DutyPointSearchAsync. The
					// version string is returned without any conversion.
					return Task.FromResult(ConcertorOffline.GetServiceVersion(configName2));
				}
			}
			catch (FendeVexException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw Tools.RepackageException(exc, this);
			}
		}

		// AUTO_GENERATED
		public Task<SaleCodesResponse> GetSalesCodesAsync(string configName, MetaData meta, GetSalesCodesRequest request, CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.ConcertorOfflineCalls);
				using (new StopwatchEx(this))
				{
					throw new NotImplementedException("GetSalesCodes");
				}
			}
			catch (FendeVexException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw Tools.RepackageException(exc, this);
			}
		}

		// AUTO_GENERATED
		public Task<VersionCodesResponse> GetVersionCodesAsync(string configName, MetaData meta, GetVersionCodesRequest request, CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.ConcertorOfflineCalls);
				using (new StopwatchEx(this))
				{
					throw new NotImplementedException("GetVersionCodes");
				}
			}
			catch (FendeVexException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw Tools.RepackageException(exc, this);
			}
		}

		// AUTO_GENERATED
		public Task<ConfigurationsResponse> GetConfigurationsAsync(string configName, MetaData meta, GetConfigurationsRequest request, CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.ConcertorOfflineCalls);
				using (new StopwatchEx(this))
				{
					throw new NotImplementedException("GetConfigurations");
				}
			}
			catch (FendeVexException)
			{
				throw;
			}
			catch (Exception exc)
			{
				throw Tools.RepackageException(exc, this);
			}
		}
    }
}
