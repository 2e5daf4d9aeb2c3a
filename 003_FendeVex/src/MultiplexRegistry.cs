/*
 * Builds the single multiplexed Thrift processor that serves every service over one transport.
 * Each service name is bound to a generated async processor that wraps a handler instance created
 * here, so every call for that service goes to the same handler object. Incoming calls are routed
 * by the service name they carry, so clients must use the same constant values as these
 * registrations.
 */
using Thrift.Processor;

namespace FendeVex
{
    /// <summary>
    /// Registers each Thrift service's processor with its handler under the service's name.
    /// </summary>
    static class MultiplexRegistry
    {
        /// <summary>
        /// A call whose service name was not registered here is answered with an error by the
        /// multiplexed processor, not by any handler.
        /// </summary>
        internal static void RegisterServices(TMultiplexedProcessor multiplex, string pipeName)
        {
            // Only the management handler receives pipeName; every other handler is created
            // without arguments.
            multiplex.RegisterProcessor(MineVan.Management.ManagementConstants.MANAGEMENT_SERVICE_NAME, new MineVan.Management.Management.AsyncProcessor(new Management.HandlerImpl(pipeName)));
            // IVAN and ConcertorOffline take their names from the same constants class but are
            // registered under separate names, each with its own handler.
            multiplex.RegisterProcessor(MineVan.IntegratedDrv.IntegratedDrvConstants.IVAN_SERVICE_NAME, new MineVan.IntegratedDrv.IVAN.AsyncProcessor(new IntegratedDrv.IntegratedDrvImpl()));
            multiplex.RegisterProcessor(MineVan.IntegratedDrv.IntegratedDrvConstants.CONCERTOR_OFFLINE_SERVICE_NAME, new MineVan.IntegratedDrv.ConcertorOffline.AsyncProcessor(new ConcertorOffline.ConcertorOfflineImpl()));
            multiplex.RegisterProcessor(MineVan.DPGuarantee.DPGuaranteeConstants.DP_GUARANTEE_SERVICE_NAME, new MineVan.DPGuarantee.DPGuarantee.AsyncProcessor(new DPGuarantee.DPGuaranteeImpl()));
            multiplex.RegisterProcessor(MineVan.DRATEZO.DRATEZOConstants.DRATEZO_SERVICE_NAME, new MineVan.DRATEZO.DRATEZO.AsyncProcessor(new DRATEZO.DRATEZOImpl()));
            multiplex.RegisterProcessor(MineVan.SludgeHandling.SludgeHandlingConstants.SLUDGE_HANDLING_SERVICE_NAME, new MineVan.SludgeHandling.SludgeHandling.AsyncProcessor(new SludgeHandling.SludgeHandlingImpl()));
            multiplex.RegisterProcessor(MineVan.PerformanceExt.PerformanceExtConstants.PERFORMANCE_EXT_SERVICE_NAME, new MineVan.PerformanceExt.PerformanceExt.AsyncProcessor(new PerformanceExt.PerformanceExtImpl()));
            // The registration key is the value of this constant, not the class name, so clients
            // must send that value.
            multiplex.RegisterProcessor(MineVan.TeldaviaREST.TeldaviaRESTConstants.GOULDSREST_SERVICE_NAME, new MineVan.TeldaviaREST.TeldaviaREST.AsyncProcessor(new TeldaviaREST.HandlerImpl()));
            multiplex.RegisterProcessor(MineVan.DimDrawings.DimDrawingsConstants.DIMDRAWINGS_SERVICE_NAME, new MineVan.DimDrawings.DimDrawings.AsyncProcessor(new DimDrawings.HandlerImpl()));
            multiplex.RegisterProcessor(MineVan.Documents.DocumentsConstants.DOCUMENTS_SERVICE_NAME, new MineVan.Documents.Documents.AsyncProcessor(new Documents.HandlerImpl()));
            multiplex.RegisterProcessor(MineVan.TordaraCadCenter.TordaraCadCenterConstants.LOWARACADCENTER_SERVICE_NAME, new MineVan.TordaraCadCenter.TordaraCadCenter.AsyncProcessor(new TordaraCadCenter.HandlerImpl()));
            multiplex.RegisterProcessor(MineVan.CSIS.CSISConstants.CSIS_SERVICE_NAME, new MineVan.CSIS.CSIS.AsyncProcessor(new CSIS.CSISImpl()));
            // The EnergyAnalysisV2 processor is backed by the handler from the EnergyReport
            // namespace.
            multiplex.RegisterProcessor(MineVan.EnergyAnalysisV2.EnergyAnalysisV2Constants.ENERGY_ANALYSIS_SERVICE_NAME, new MineVan.EnergyAnalysisV2.EnergyAnalysisV2.AsyncProcessor(new EnergyReport.EnergyAnalysisImpl()));
        }
    }
}
