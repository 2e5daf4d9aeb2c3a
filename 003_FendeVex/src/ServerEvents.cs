/*
 * Receives Thrift server lifecycle callbacks, and each callback only refreshes ServerStatus's
 * last-access time before returning a finished task.
 */
using System.Threading;
using System.Threading.Tasks;
using Thrift.Protocol;
using Thrift.Server;
using Thrift.Transport;


namespace FendeVex
{
    class ServerEvents : TServerEventHandler
    {
        public Task<object> CreateContextAsync(TProtocol input, TProtocol output, CancellationToken cancellationToken)
        {
            ServerStatus.UpdateLastAccess();
            // A null context is returned, so the serverContext handed to the process and delete
            // callbacks is null and no per-connection state is kept.
            return Task.FromResult((object)null);
        }

        public Task DeleteContextAsync(object serverContext, TProtocol input, TProtocol output, CancellationToken cancellationToken)
        {
            ServerStatus.UpdateLastAccess();
            return Task.CompletedTask;
        }

        public Task PreServeAsync(CancellationToken cancellationToken)
        {
            ServerStatus.UpdateLastAccess();
            return Task.CompletedTask;
        }

        public Task ProcessContextAsync(object serverContext, TTransport transport, CancellationToken cancellationToken)
        {
            ServerStatus.UpdateLastAccess();
            return Task.CompletedTask;
        }
    }
}
