/*
 * Builds and runs a Thrift RPC server using the compact protocol over framed transport. A
 * multiplexed processor carries the services that MultiplexRegistry registers. Depending on
 * Config.RPC, a named pipe server, a socket server or both are queued as actions and run in
 * parallel, and Execute blocks until all of them return. Outside service mode, a watcher thread
 * asks ServerStatus to terminate the server after ten minutes without access. ServerEngine is
 * shared with ServerStatus.TerminateServer, which stops the engine stored there.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Thrift.Processor;
using Thrift.Protocol;
using Thrift.Server;
using Thrift.Transport;
using Thrift.Transport.Server;
using Ralvotix.Utils;

namespace FendeVex {
	class Server {
		/// <summary>
		/// Both server actions assign this field, so with both enabled it refers to whichever
		/// engine was assigned last.
		/// </summary>
		public static TServer ServerEngine = null;

		/// <summary>
		/// The default pipe name matches the one the stop client in CmdLineArgs connects to. Setup
		/// exceptions are printed and swallowed, so Execute returns normally.
		/// </summary>
		public static void Execute(
			string sPipeName = "FendeVex_1EB205B5-204B-48FB-A0B0-8B5A497DE23B",
			CancellationToken cancel = default(CancellationToken))
		{
			try {
				// Only console mode gets the idle shutdown; under a service the host's
				// cancellation token ends the servers.
				if (!ServerStatus.RunningAsService)
					StartAutoShutdownWatcher();

				// Protocol factory
				TProtocolFactory protocolFactory = new TCompactProtocol.Factory();

				// Transport factory
				TTransportFactory transportFactory = new TFramedTransport.Factory();

				// multiplex processor with all our services
				var multiplex = new TMultiplexedProcessor();
				MultiplexRegistry.RegisterServices(multiplex, sPipeName);

				// create all enabled servers
				var actions = new List<Action>();
				StartNamedPipeServer(actions, multiplex, transportFactory, protocolFactory, sPipeName, cancel);
				StartSocketServer(actions, multiplex, transportFactory, protocolFactory, cancel);
				// This exception is caught below and printed, so Execute ends without serving.
				if (actions.Count == 0)
					throw new Exception("Configuration error: All RPC mechanisms are disabled.");

				// Blocks until every action returns, that is, until each ServeAsync finishes
				// through cancellation or Stop.
				Parallel.Invoke(actions.ToArray());
				Console.WriteLine("Terminated, good bye.");
			}
			catch (Exception exception) {
				exception.PrintToConsole(true);
			}
		}

		private static void StartSocketServer(List<Action> actions, TMultiplexedProcessor multiplex, TTransportFactory transportFactory, TProtocolFactory protocolFactory, CancellationToken cancel)
		{
			ushort nSocketPort = (ushort)Config.RPC.UseSocketPort();
			// A port of 0 leaves the socket server out.
			if (nSocketPort > 0)
				actions.Add(() => {
					Console.WriteLine("Starting socket server at port {0} ...", nSocketPort);
					try {
						var cfg = new Thrift.TConfiguration();
						var trans = new TServerSocketTransport(nSocketPort, cfg);
						ServerEngine = new TThreadPoolAsyncServer(multiplex, trans, transportFactory, protocolFactory);

						ServerEngine.SetEventHandler(new ServerEvents());
						// Blocks this parallel worker until the serve loop ends.
						ServerEngine.ServeAsync(cancel).Wait();
					}
					catch (Exception exception) {
						// An error in one server is printed without affecting the other action.
						exception.PrintToConsole(true);
					}
				});
		}

		private static void StartNamedPipeServer(List<Action> actions, TMultiplexedProcessor multiplex, TTransportFactory transportFactory, TProtocolFactory protocolFactory, string sPipeName, CancellationToken cancel)
		{
			if (Config.RPC.UseNamedPipes()) {
				// Checked only when named pipes are enabled; the throw happens before any server
				// starts.
				if (String.IsNullOrEmpty(sPipeName))
					throw new System.ArgumentException("invalid PipeName");

				actions.Add(() => {
					Console.WriteLine("Starting named pipe server at {0} ...", sPipeName);
					try {
						var cfg = new Thrift.TConfiguration();
						var trans = new TNamedPipeServerTransport(sPipeName, cfg, NamedPipeServerFlags.None, 1);
						ServerEngine = new TThreadPoolAsyncServer(multiplex, trans, transportFactory, protocolFactory);

						ServerEngine.SetEventHandler(new ServerEvents());
						ServerEngine.ServeAsync(cancel).Wait();
					}
					catch (Exception exception) {
						exception.PrintToConsole(true);
					}
				});
			}
		}

		static void StartAutoShutdownWatcher()
		{
			new Thread(() => {
				// wake up at this interval when nothing has changed
				var wakeup = new AutoResetEvent(false);

				// detach events from server on termination
				Action action = delegate {
					wakeup.Set();
				};

				ServerStatus.OnChange += action;
				try {
					while (!ServerStatus.Stopped) {
						// The check runs every 30 seconds or on a change, so with a 10-minute
						// limit the shutdown lands between 10 and 10.5 minutes after the last
						// access.
						if (ServerStatus.LimitReached(TimeSpan.FromMinutes(10))) {
							ServerStatus.TerminateServer();
							break;
						}
						wakeup.WaitOne(30000);
					}
				}
				finally {
					// Detaching in finally keeps the handler from outliving the thread even if the
					// loop throws.
					ServerStatus.OnChange -= action;
				}
			}).Start();
		}
	}
}
