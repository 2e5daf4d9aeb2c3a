using Thrift.Processor;

namespace FendeVex
{
    /// <summary>
    /// Registers each Thrift service's processor with its handler under the service's name.
    /// </summary>
    static class MultiplexRegistry
    {
        internal static void RegisterServices(TMultiplexedProcessor multiplex, string pipeName)
        {
            multiplex.RegisterProcessor(MineVan.Management.ManagementConstants.MANAGEMENT_SERVICE_NAME, new MineVan.Management.Management.AsyncProcessor(new Management.HandlerImpl(pipeName)));
            multiplex.RegisterProcessor(MineVan.DPGuarantee.DPGuaranteeConstants.DP_GUARANTEE_SERVICE_NAME, new MineVan.DPGuarantee.DPGuarantee.AsyncProcessor(new DPGuarantee.DPGuaranteeImpl()));
            multiplex.RegisterProcessor(MineVan.DRATEZO.DRATEZOConstants.DRATEZO_SERVICE_NAME, new MineVan.DRATEZO.DRATEZO.AsyncProcessor(new DRATEZO.DRATEZOImpl()));
        }
    }
}
