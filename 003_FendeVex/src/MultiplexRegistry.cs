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
            multiplex.RegisterProcessor(MineVan.IntegratedDrv.IntegratedDrvConstants.IVAN_SERVICE_NAME, new MineVan.IntegratedDrv.IVAN.AsyncProcessor(new IntegratedDrv.IntegratedDrvImpl()));
            multiplex.RegisterProcessor(MineVan.IntegratedDrv.IntegratedDrvConstants.CONCERTOR_OFFLINE_SERVICE_NAME, new MineVan.IntegratedDrv.ConcertorOffline.AsyncProcessor(new ConcertorOffline.ConcertorOfflineImpl()));
        }
    }
}
