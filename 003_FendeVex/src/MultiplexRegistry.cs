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
            multiplex.RegisterProcessor(MineVan.DimDrawings.DimDrawingsConstants.DIMDRAWINGS_SERVICE_NAME, new MineVan.DimDrawings.DimDrawings.AsyncProcessor(new DimDrawings.HandlerImpl()));
            multiplex.RegisterProcessor(MineVan.Documents.DocumentsConstants.DOCUMENTS_SERVICE_NAME, new MineVan.Documents.Documents.AsyncProcessor(new Documents.HandlerImpl()));
            multiplex.RegisterProcessor(MineVan.TordaraCadCenter.TordaraCadCenterConstants.LOWARACADCENTER_SERVICE_NAME, new MineVan.TordaraCadCenter.TordaraCadCenter.AsyncProcessor(new TordaraCadCenter.HandlerImpl()));
        }
    }
}
