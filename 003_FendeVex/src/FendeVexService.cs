/*
 * Hosted background service that marks ServerStatus as running as a service and runs AppMain.Run
 * on a dedicated thread. That thread gets the service's arguments and the host's cancellation
 * token. The host task meanwhile logs a heartbeat every 10 seconds until cancellation is
 * requested.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FendeVex {
	public class FendeVexService : BackgroundService {
		private readonly ILogger<FendeVexService> _logger;
		private readonly string[] _args;

		/// <summary>
		/// Leaves the arguments null, so AppMain.Run receives no command line.
		/// </summary>
		public FendeVexService(ILogger<FendeVexService> logger)
		{
			_args = null;
			_logger = logger;

		}
		public FendeVexService(string[] args, ILogger<FendeVexService> logger)
		{
			_args = args;
			_logger = logger;
		}

		protected override async Task ExecuteAsync(CancellationToken cancel)
		{
			var WorkerThread = new Thread(() => {
				ServerStatus.RunningAsService = true;
				AppMain.Run(_args, cancel);
			});
			WorkerThread.Start();

			while (!cancel.IsCancellationRequested) {
				// Program passes a null logger, so the heartbeat is only written when a logger is
				// supplied.
				if (_logger != null) {
					_logger.LogInformation("Worker running at: {time}", DateTimeOffset.Now);
				}
				// Cancellation makes Task.Delay throw TaskCanceledException, which ends
				// ExecuteAsync.
				await Task.Delay(10000, cancel);
			}
		}
	}
}
