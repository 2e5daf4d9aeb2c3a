/*
 * Entry point that runs AppMain.Run directly, with no cancellation, when started interactively.
 * Otherwise it builds a generic host running as a Windows service, whose hosted FendeVexService
 * runs AppMain.Run on its own thread.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using System;
using System.Threading;

namespace FendeVex {
	class Program {
		static void Main(string[] args)
		{
			if (Environment.UserInteractive)
				RunConsoleApp(args); // running as a console application
			else
				RunService(args); // running as a service
		}

		static void RunConsoleApp(string[] args)
		{
			AppMain.Run(args, CancellationToken.None);
		}

		static void RunService(string[] args)
		{
			CreateHostBuilder(args).Build().Run();
		}

		static IHostBuilder CreateHostBuilder(string[] args) =>
			Host.CreateDefaultBuilder(args)
				.UseWindowsService()
				.ConfigureServices((hostContext, services) => {
					// The factory passes the command-line arguments and a null logger, so the
					// service writes no heartbeat log entries.
					services.AddHostedService<FendeVexService>(sp => {
						return new FendeVexService(args, null);
					});
				});
	}
}
