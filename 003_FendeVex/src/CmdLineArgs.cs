/*
 * Parses the command-line arguments in order and tells the caller whether to exit at once and with
 * which exit code. Option values in the form name=value for the pipe name and config file are
 * handed back through ref parameters. The stop option opens a Thrift client connection over a
 * named pipe with framed transport and compact protocol, multiplexed under the "Mgmt" service
 * name. It prints the connection outcome in green or red and then restores the console colour.
 */
using System;
using System.IO;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using Thrift.Transport.Client;
using MineVan;
using MineVan.Management;

namespace FendeVex {
	enum ExitCode {
		Success = 0,        // suseccful completion
		GeneralError = 1,   // error during message processing, file access etc.
		InvalidArgs = 2,    // invalid command line args
		AlreadyRunning = 3, // another instance is already running
	}

	static class CmdLineArgs {
		const string HELPTEXT =
			"FendeVex (c) 2017-{0} Northwind Ltd.\n" +
			"\n" +
			"USAGE:  FendeVex  [args]\n" +
			"\n" +
			"-?, -h, --help ...... Shows this help screen\n" +
			"--stop .............. Stops all servers on this machine (localhost)\n" +
			"--config ............ Override default config file\n" +
			"--pipe .............. Override default pipe name\n";

		/// <summary>
		/// Connect timeout passed to the named pipe transport.
		/// </summary>
		const int PIPE_TIMEOUT = 10000;

		/// <summary>
		/// An empty name or "localhost" selects the local pipe; any other name opens the same pipe
		/// on that machine. Returns true once the transport opens and false on any exception, and
		/// the finally block restores the console colour on every path.
		/// </summary>
		private static bool StopRunningServer(string machine = "")
		{
			var SaveColor = Console.ForegroundColor;

			try {
				// CompareOrdinal is case-sensitive, so "LOCALHOST" is treated as a remote machine
				// name.
				var IsLocalhost = String.IsNullOrEmpty(machine) || (0 == String.CompareOrdinal("localhost", machine));

				var textMachine = IsLocalhost ? String.Empty : "on \'" + machine + "\'";
				// The append-then-trim keeps the spacing right in both cases: for localhost the
				// text is "Connecting server ... ", and for machine "srv" it is "Connecting server
				// on 'srv'... ".
				Console.Write("Connecting server " + (textMachine + " ").TrimEnd() + "... ");

				try {
					var pipe = IsLocalhost
						? new TNamedPipeTransport("FendeVex_1EB205B5-204B-48FB-A0B0-8B5A497DE23B", new TConfiguration(), PIPE_TIMEOUT)
						: new TNamedPipeTransport(machine, "FendeVex_1EB205B5-204B-48FB-A0B0-8B5A497DE23B", new TConfiguration(), PIPE_TIMEOUT);
					// The server side uses TFramedTransport.Factory and TCompactProtocol, so the
					// client must wrap the pipe the same way.
					var transport = new TFramedTransport(pipe);

					// In general the server supports multiple protocols therefore
					// we need multiplexing.
					var proto = new TMultiplexedProtocol(new TCompactProtocol(transport), "Mgmt");
					// Wait() blocks synchronously, so a failed connection arrives wrapped in an
					// AggregateException and is reported by the general handler below.
					transport.OpenAsync(System.Threading.CancellationToken.None).Wait();
					var mgmtClient = new MineVan.Management.Management.Client(proto);

					Console.ForegroundColor = ConsoleColor.Green;
					Console.WriteLine("OK");

					return true;
				} catch (FendeVexException e) {
					Console.ForegroundColor = ConsoleColor.Red;
					Console.WriteLine(e.Msg);

					return false;
				} catch (Exception e) {
					Console.ForegroundColor = ConsoleColor.Red;
					Console.WriteLine(e.Message);

					return false;
				}
			}
			finally {
				Console.ForegroundColor = SaveColor;
			}
		}

		/// <summary>
		/// Returns true when the caller should stop and exit with exitCode, and false (with
		/// Success) to continue normally. Help, stop or an unknown argument ends processing at
		/// once, so any arguments after it are ignored. A --config or --pipe given earlier still
		/// takes effect. A malformed value or a missing config file throws ArgumentException.
		/// </summary>
		internal static bool ProcessCmdLine(string[] args, out ExitCode exitCode, ref string PipeName, ref string ConfigFile)
		{
			foreach (var s in args) {
				// "--pipe=foo" yields ["--pipe","foo"], while "--pipe=a=b" yields three items and
				// is rejected by the length check. Only the option name is lower-cased; values
				// keep their case.
				var items = s.Split('=');

				switch (items[0].ToLowerInvariant()) {
				case "-?":
				case "/?":
				case "-h":
				case "--help":
					// The current year fills the {0} placeholder, and help exits with GeneralError
					// rather than Success.
					Console.WriteLine(HELPTEXT, DateTime.Now.Year);
					exitCode = ExitCode.GeneralError;
					return true;

				case "-stop":
				case "--stop":
					// StopRunningServer connects to the built-in local pipe name, not to a name
					// set by an earlier --pipe.
					exitCode = StopRunningServer() ? ExitCode.Success : ExitCode.GeneralError;
					return true;

				case "--config":
					// A bare "--config" has one item and throws here. "--config=" passes this
					// check but then fails the file-existence check.
					if (items.Length != 2) {
						throw new ArgumentException("invalid argument: " + items[0]);
					}
					ConfigFile = items[1];
					Console.WriteLine("- Using config file {0}", ConfigFile);
					// The path is printed before its existence is checked.
					if (!File.Exists(ConfigFile)) {
						throw new ArgumentException(ConfigFile + " not found!");
					}
					break;

				case "--pipe":
					if (items.Length != 2) {
						throw new ArgumentException("invalid argument: " + items[0]);
					}
					PipeName = items[1];
					Console.WriteLine("- Using pipe {0}", PipeName);
					break;

				// Any unrecognised argument prints the help text and exits with InvalidArgs.
				default:
					Console.WriteLine(HELPTEXT, DateTime.Now.Year);
					exitCode = ExitCode.InvalidArgs;
					return true;
				}
			}

			// continue with the normal flow
			exitCode = ExitCode.Success;
			return false;
		}
	}
}
