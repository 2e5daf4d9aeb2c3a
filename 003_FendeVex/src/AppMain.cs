/*
 * Starts the FendeVex server process: it makes console output available, prints the executable
 * version and parses the command line, which may end the run with an exit code or replace the pipe
 * name and config file. It then takes a machine-wide mutex named after the pipe, so a second
 * process using the same pipe name waits and then gives up. While the mutex is held, the
 * ServerIsDown not-ready reason is cleared and Server.Execute runs until it returns or is
 * cancelled. Afterwards the mutex is released and ShutdownInProgress is recorded.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using Thrift.Server;
using System.Threading;

namespace FendeVex
{
    internal class AppMain
    {
        /// <summary>
        /// Default pipe name, which the command line may replace; it also names the single-instance
        /// mutex.
        /// </summary>
        static string PipeName = "FendeVex_1EB205B5-204B-48FB-A0B0-8B5A497DE23B";
        static string ConfigFile = string.Empty;

        internal static void Run( string[] args, CancellationToken cancel )
        {
            if (System.Console.Out == null )
            {
                // in windows subsystem, Console is not by default available
                System.Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });    // make available
            }
            Version ver = Ralvotix.Utils.Tools.GetExeVersion();
            Console.WriteLine("FendeVex {0}.{1}.{2}.{3}", ver.Major, ver.Minor, ver.Build, ver.Revision );
            Console.WriteLine();

            ExitCode retVal;
            // A true result means the command line was fully handled here, so no server starts and
            // retVal becomes the process exit code.
            if (CmdLineArgs.ProcessCmdLine(args, out retVal, ref PipeName, ref ConfigFile))
            {
                Environment.ExitCode = (int)retVal;
                return;
            }

            if (!string.IsNullOrEmpty(ConfigFile))
            {
                Config.SetConfigFile(ConfigFile);
            }

            // The "Global\" prefix puts the mutex in the machine-wide namespace, so processes in
            // other sessions see the same one.
            string mutexName = "Global\\" + PipeName;
            using (var mutex = new Mutex(false, mutexName))
            {
                if (OperatingSystem.IsWindows())
                {
                    // Grants the Everyone (World) SID full control, so processes under other
                    // accounts can open and wait on this mutex too.
                    var mutexRule = new MutexAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), MutexRights.FullControl, System.Security.AccessControl.AccessControlType.Allow);

                    var mutexSecurity = new System.Security.AccessControl.MutexSecurity();
                    mutexSecurity.AddAccessRule(mutexRule);
                    mutex.SetAccessControl(mutexSecurity);
                }

                // Waits at most 4096 ms for the mutex; a timeout is treated as another instance
                // already serving this pipe.
                if (mutex.WaitOne(4096))
                {
                    try
                    {
                        ServerVars.RemoveNotReadyReasons( ServerVars.NotReadyReason.ServerIsDown );
                        Server.Execute(PipeName, cancel);
                    }
                    finally
                    {
                        // clean everything up so the next client will start well
                        mutex.ReleaseMutex();
                        ServerVars.AddNotReadyReasons(ServerVars.NotReadyReason.ShutdownInProgress);
                    }
                }
                else
                {
                    Console.WriteLine("FendeVex-Server is already running.");
                    Environment.ExitCode = (int)ExitCode.AlreadyRunning;
                    return;
                }
            }
        }
    }
}
