/*
 * Exposes integrated-drive queries as an asynchronous service that forwards each call to the
 * performance service's Drives.IntegratedDrv backend. Every method follows the same path: it bumps
 * one shared call counter, opens a StopwatchEx scope, resolves the server from configName and
 * meta, turns any Thrift request into the backend's model type through IVANThriftToWsdl, calls the
 * backend, and converts the reply back through IVANWsdlToThrift. The work runs synchronously on
 * the calling thread, and the result comes back as an already-completed task. A FendeVexException
 * passes through unchanged, while any other exception is rewrapped by Tools.RepackageException,
 * tagged with the method name.
 */
namespace FendeVex.IntegratedDrv {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;
	using MineVan.IntegratedDrv;
	using XP = Jaltelio.Performance.PerformanceService.Model;
	using XL = Jaltelio.Performance.PerformanceService.Model.UtilityModels;
	using XM = Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;

	/// <summary>
	/// Implements IVAN.IAsync with stateless methods, so a single instance can serve any number of
	/// calls.
	/// </summary>
	public class IntegratedDrvImpl : IVAN.IAsync
	{
		/// <summary>
		/// Looks up a data plate by approval name and module chain; the request converter copies
		/// only those two fields.
		/// </summary>
		public Task<GetDataPlateByModuleChainResponse> GetDataPlateByModuleChainAsync(string configName, MineVan.MetaData meta, GetDataPlateByModuleChainRequest request, System.Threading.CancellationToken cancel)
		{
			try
			{
				// The counter is raised before any work, so calls that later fail are counted too,
				// and every method here feeds the same IntegratedDrivesCalls counter.
				ServerVars.IncrementCounter(ServerVars.Counter.IntegratedDrivesCalls);
				// The using block disposes the StopwatchEx scope whether the block returns or
				// throws, so the scope covers resolution, both conversions and the backend call.
				using (new Ralvotix.Utils.StopwatchEx(this, nameof(GetDataPlateByModuleChainAsync)))
				{
					// The resolved server name, not the raw configName, is what the backend
					// receives.
					string server = MetaHandler.ExtractConfigName(configName, meta);
					var wsdlRequest = IVANThriftToWsdl.GetDataPlateByModuleChainRequest(request);
					var wsdlResponse = Jaltelio.Performance.PerformanceService.Drives.IntegratedDrv.GetDataPlateByModuleChain(server, wsdlRequest);
					// Task.FromResult wraps a value that is already computed, so any exception is
					// thrown from this method itself rather than stored in the task.
					return Task.FromResult(IVANWsdlToThrift.GetDataPlateByModuleChainResponse(wsdlResponse));
				}
			}
			catch (MineVan.FendeVexException) { throw; }
			catch (Exception ex) { throw Tools.RepackageException(ex, this, nameof(GetDataPlateByModuleChainAsync)); }
		}

		/// <summary>
		/// Fetches all pump data; it takes no request object, so there is no Thrift-to-model step,
		/// only the response conversion.
		/// </summary>
		public Task<GetAllPumpsResponse> GetAllPumpDataAsync(String configName, MineVan.MetaData meta, System.Threading.CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.IntegratedDrivesCalls);
				using (new Ralvotix.Utils.StopwatchEx(this, nameof(GetAllPumpDataAsync)))
				{
					string server = MetaHandler.ExtractConfigName(configName, meta);
					var wsdlResponse = Jaltelio.Performance.PerformanceService.Drives.IntegratedDrv.GetAllPumpData(server);
					return Task.FromResult(IVANWsdlToThrift.GetAllPumpsResponse(wsdlResponse));
				}
			}
			catch (MineVan.FendeVexException) { throw; }
			catch (Exception ex) { throw Tools.RepackageException(ex, this, nameof(GetAllPumpDataAsync)); }
		}

		/// <summary>
		/// The module chain goes to the backend as a plain string, with no request conversion.
		/// </summary>
		public Task<GetApprovalsByModuleChainResponse> GetEXApprovalsByModuleChainAsync(String configName, MineVan.MetaData meta, String moduleChain, System.Threading.CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.IntegratedDrivesCalls);
				using (new Ralvotix.Utils.StopwatchEx(this, nameof(GetEXApprovalsByModuleChainAsync)))
				{
					string server = MetaHandler.ExtractConfigName(configName, meta);
					var wsdlResponse = Jaltelio.Performance.PerformanceService.Drives.IntegratedDrv.GetEXApprovalsByModuleChain(server, moduleChain);
					return Task.FromResult(IVANWsdlToThrift.GetApprovalsByModuleChainResponse(wsdlResponse));
				}
			}
			catch (MineVan.FendeVexException) { throw; }
			catch (Exception ex) { throw Tools.RepackageException(ex, this, nameof(GetEXApprovalsByModuleChainAsync)); }
		}

		/// <summary>
		/// The request conversion for this call maps InformationStatus by enum name and carries
		/// TimeStamp together with its set flag.
		/// </summary>
		public Task<GetCaptInformationResponse> GetCaptComparisonPerformanceDataAsync(string configName, MineVan.MetaData meta, GetCaptInformationRequest request, System.Threading.CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.IntegratedDrivesCalls);
				using (new Ralvotix.Utils.StopwatchEx(this, nameof(GetCaptComparisonPerformanceDataAsync)))
				{
					string server = MetaHandler.ExtractConfigName(configName, meta);
					var wsdlRequest = IVANThriftToWsdl.GetCaptInformationRequest(request);
					var wsdlResponse = Jaltelio.Performance.PerformanceService.Drives.IntegratedDrv.GetCaptComparisonPerformanceData(server, wsdlRequest);
					return Task.FromResult(IVANWsdlToThrift.GetCaptInformationResponse(wsdlResponse));
				}
			}
			catch (MineVan.FendeVexException) { throw; }
			catch (Exception ex) { throw Tools.RepackageException(ex, this, nameof(GetCaptComparisonPerformanceDataAsync)); }
		}

		/// <summary>
		/// Runs a duty point search; its request conversion is the deepest one here, rebuilding the
		/// nested questions, duty points, curves and fluids.
		/// </summary>
		public Task<DutyPointSearchResponse> DutyPointSearchAsync(string configName, MineVan.MetaData meta, DutyPointSearchRequest request, System.Threading.CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.IntegratedDrivesCalls);
				using (new Ralvotix.Utils.StopwatchEx(this, nameof(DutyPointSearchAsync))) {
					string server = MetaHandler.ExtractConfigName(configName, meta);
					var wsdlRequest = IVANThriftToWsdl.DutyPointSearchRequest(request);
					var wsdlResponse = Jaltelio.Performance.PerformanceService.Drives.IntegratedDrv.DutyPointSearch(server, wsdlRequest);
					return Task.FromResult(IVANWsdlToThrift.DutyPointSearchResponse(wsdlResponse));
				}
			}
			catch (MineVan.FendeVexException) { throw; }
			catch (Exception ex) { throw Tools.RepackageException(ex, this, nameof(DutyPointSearchAsync)); }
		}

		/// <summary>
		/// Returns the backend's version string directly, since it needs no model conversion.
		/// </summary>
		public Task<String> GetServiceVersionAsync(string configName, MineVan.MetaData meta, System.Threading.CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.IntegratedDrivesCalls);
				using (new Ralvotix.Utils.StopwatchEx(this, nameof(GetServiceVersionAsync)))
				{
					string server = MetaHandler.ExtractConfigName(configName, meta);
					return Task.FromResult(Jaltelio.Performance.PerformanceService.Drives.IntegratedDrv.GetServiceVersion(server));
				}
			}
			catch (MineVan.FendeVexException) { throw; }
			catch (Exception ex) { throw Tools.RepackageException(ex, this, nameof(GetServiceVersionAsync)); }
		}

		public Task<SaleCodesResponse> GetSalesCodesAsync(string configName, MineVan.MetaData meta, GetSalesCodesRequest request, System.Threading.CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.IntegratedDrivesCalls);
				using (new Ralvotix.Utils.StopwatchEx(this, nameof(GetSalesCodesAsync)))
				{
					string server = MetaHandler.ExtractConfigName(configName, meta);
					var wsdlRequest = IVANThriftToWsdl.GetSalesCodesRequest(request);
					var wsdlResponse = Jaltelio.Performance.PerformanceService.Drives.IntegratedDrv.GetSalesCodes(server, wsdlRequest);
					return Task.FromResult(IVANWsdlToThrift.SaleCodesResponse(wsdlResponse));
				}
			}
			catch (MineVan.FendeVexException) { throw; }
			catch (Exception ex) { throw Tools.RepackageException(ex, this, nameof(GetSalesCodesAsync)); }
		}

		/// <summary>
		/// Sends the caller's SalesCode to the backend to get version codes back.
		/// </summary>
		public Task<VersionCodesResponse> GetVersionCodesAsync(string configName, MineVan.MetaData meta, GetVersionCodesRequest request, System.Threading.CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.IntegratedDrivesCalls);
				using (new Ralvotix.Utils.StopwatchEx(this, nameof(GetVersionCodesAsync)))
				{
					string server = MetaHandler.ExtractConfigName(configName, meta);
					var wsdlRequest = IVANThriftToWsdl.GetVersionCodesRequest(request);
					var wsdlResponse = Jaltelio.Performance.PerformanceService.Drives.IntegratedDrv.GetVersionCodes(server, wsdlRequest);
					return Task.FromResult(IVANWsdlToThrift.VersionCodesResponse(wsdlResponse));
				}
			}
			catch (MineVan.FendeVexException) { throw; }
			catch (Exception ex) { throw Tools.RepackageException(ex, this, nameof(GetVersionCodesAsync)); }
		}

		/// <summary>
		/// Asks for configurations matching the caller's SalesCode and VersionCode pair.
		/// </summary>
		public Task<ConfigurationsResponse> GetConfigurationsAsync(string configName, MineVan.MetaData meta, GetConfigurationsRequest request, System.Threading.CancellationToken cancel)
		{
			try
			{
				ServerVars.IncrementCounter(ServerVars.Counter.IntegratedDrivesCalls);
				using (new Ralvotix.Utils.StopwatchEx(this, nameof(GetConfigurationsAsync)))
				{
					string server = MetaHandler.ExtractConfigName(configName, meta);
					var wsdlRequest = IVANThriftToWsdl.GetConfigurationsRequest(request);
					var wsdlResponse = Jaltelio.Performance.PerformanceService.Drives.IntegratedDrv.GetConfigurations(server, wsdlRequest);
					return Task.FromResult(IVANWsdlToThrift.ConfigurationsResponse(wsdlResponse));
				}
			}
			catch (MineVan.FendeVexException) { throw; }
			catch (Exception ex) { throw Tools.RepackageException(ex, this, nameof(GetConfigurationsAsync)); }
		}

	}

	/// <summary>
	/// Builds new backend model objects field by field from Thrift request objects; Thrift lists
	/// become arrays, and the Convert helper comes from BasicsThriftToWsdl.
	/// </summary>
	internal class IVANThriftToWsdl : BasicsThriftToWsdl
	{
		public static XP.GetDataPlateByModuleChainRequest GetDataPlateByModuleChainRequest(MineVan.IntegratedDrv.GetDataPlateByModuleChainRequest req)
		{
			var res = new XP.GetDataPlateByModuleChainRequest();
			res.ApprovalName = req.ApprovalName;
			res.ModuleChain = req.ModuleChain;
			return res;
		}

		public static XP.GetCaptInformationRequest GetCaptInformationRequest(MineVan.IntegratedDrv.GetCaptInformationRequest req)
		{
			var res = new XP.GetCaptInformationRequest();
			// Converted by name: the two Status enums number Trash differently.
			res.InformationStatus = Enum.Parse<Jaltelio.Performance.PerformanceService.Model.Enumerators.Status>(req.InformationStatus.ToString());
			res.MotorModule = req.MotorModule;
			res.NoOfCurvePoints = req.NoOfCurvePoints;
			res.ProductCode = req.ProductCode;
			// Passing the Thrift __isset flag lets the base converter tell an unset optional
			// TimeStamp apart from one that is set.
			res.TimeStamp = Convert(req.TimeStamp, req.__isset.TimeStamp);
			res.VoluteModule = req.VoluteModule;
			return res;
		}

		/// <summary>
		/// Only the first entry of each Installation list is kept: for Installation [A, B] the
		/// result holds A. An empty Installation list throws ArgumentOutOfRangeException, which the
		/// calling service method then repackages.
		/// </summary>
		private static XM.Configuration[] ConfigurationListToArray(List<MineVan.IntegratedDrv.Configuration> list)
		{
			var res = new XM.Configuration[list.Count];
			for (int i = 0; i < list.Count; i++)
			{
				res[i] = new XM.Configuration();
				res[i].Installation = list[i].Installation[0];
				res[i].ProductConfigurationId = list[i].ProductConfigurationId;
			}
			return res;
		}

		/// <summary>
		/// A null curve maps to null, so duty points without a system curve survive the conversion;
		/// when a curve is given, its Coefficients, Flow and Head must all be non-null.
		/// </summary>
		private static XM.SystemCurve SystemCurve(MineVan.IntegratedDrv.SystemCurve sc)
		{
			if (sc == null) return null;
			var res = new XM.SystemCurve();
			// ToArray copies each list into a new array, so the model object does not share
			// storage with the Thrift request.
			res.Coefficients = sc.Coefficients.ToArray();
			res.Flow = sc.Flow.ToArray();
			res.Head = sc.Head.ToArray();
			return res;
		}

		/// <summary>
		/// The output array matches the input list in length and order, and each item's optional
		/// curve goes through SystemCurve.
		/// </summary>
		private static XM.DutyPoint[] DutyPointsListToArray(List<MineVan.IntegratedDrv.DutyPoint> list)
		{
			var res = new XM.DutyPoint[list.Count];
			for (int i = 0; i < list.Count; i++)
			{
				res[i] = new XM.DutyPoint();
				res[i].Flow = list[i].Flow;
				res[i].StaticHead = list[i].StaticHead;
				res[i].SystemCurve = SystemCurve(list[i].SystemCurve);
				res[i].TotalHead = list[i].TotalHead;
			}
			return res;
		}

		/// <summary>
		/// Unlike SystemCurve, this has no null guard, so a question without a Fluid throws
		/// NullReferenceException.
		/// </summary>
		private static XM.Fluid Fluid(MineVan.IntegratedDrv.Fluid fl)
		{
			var res = new XM.Fluid();
			res.Concentration = fl.Concentration;
			res.Density = fl.Density;
			res.Temperature = fl.Temperature;
			res.Viscosity = fl.Viscosity;
			return res;
		}

		/// <summary>
		/// Builds each question from the other helpers: a question with 2 configurations and 3 duty
		/// points yields arrays of length 2 and 3, plus one Fluid and a copied shaft-power array.
		/// </summary>
		private static XM.Question[] QuestionListToArray(List<MineVan.IntegratedDrv.Question> list)
		{
			var res = new XM.Question[list.Count];
			for (int i = 0; i < list.Count; i++)
			{
				res[i] = new XM.Question();
				res[i].Configurations = ConfigurationListToArray(list[i].Configurations);
				res[i].DutyPoints = DutyPointsListToArray(list[i].DutyPoints);
				res[i].Fluid = Fluid(list[i].Fluid);
				res[i].NumberOfPumps = list[i].NumberOfPumps;
				// OperatingShaftPower is copied into a new array, just as the curve lists are.
				res[i].OperatingShaftPower = list[i].OperatingShaftPower.ToArray();
				res[i].PumpCoupling = list[i].PumpCoupling;
			}
			return res;
		}

		/// <summary>
		/// The entry point for the nested conversion; a null Questions list fails at list.Count
		/// inside QuestionListToArray.
		/// </summary>
		public static XP.DutyPointSearchRequest DutyPointSearchRequest(MineVan.IntegratedDrv.DutyPointSearchRequest req)
		{
			var res = new XP.DutyPointSearchRequest();
			res.Questions = QuestionListToArray(req.Questions);
			return res;
		}

		public static XL.GetSalesCodesRequest GetSalesCodesRequest(MineVan.IntegratedDrv.GetSalesCodesRequest req)
		{
			var res = new XL.GetSalesCodesRequest();
			return res;
		}

		/// <summary>
		/// Copies only SalesCode, the single field this backend request carries.
		/// </summary>
		public static XL.GetVersionCodesRequest GetVersionCodesRequest(MineVan.IntegratedDrv.GetVersionCodesRequest req)
		{
			var res = new XL.GetVersionCodesRequest();
			res.SalesCode = req.SalesCode;
			return res;
		}

		/// <summary>
		/// Copies SalesCode and VersionCode, the pair that selects which configurations come back.
		/// </summary>
		public static XL.GetConfigurationsRequest GetConfigurationsRequest(MineVan.IntegratedDrv.GetConfigurationsRequest req)
		{
			var res = new XL.GetConfigurationsRequest();
			res.SalesCode = req.SalesCode;
			res.VersionCode = req.VersionCode;
			return res;
		}		
	}
}
