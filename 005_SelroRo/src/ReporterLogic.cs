/*
 * Submits a diagnosis report and parses the command line. SendReportAsync resolves the Renmefen
 * server from the configured path and validates the user's online login. It then takes the report
 * server URL from that client, or the fixed URL if none is given, and sends the diagnosis with the
 * case info. ParseCmdlineArgs fills RenmefenExe and sends any bad or help argument to ShowHelp.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using Renmefen.Basics;
using Renmefen.Basics.MSAL;
using Renmefen.Basics.Settings;

namespace SelroRo
{
    /// <summary>
    /// This is internal logic used by the commandline version of Selroro
    /// </summary>
    partial class ReporterLogic
    {

        private const string
            HARDCODED_REPORTSERVER_URL = "http://reporter.example";

        /// <summary>
        /// send report to renmefen online
        /// </summary>
        internal static async Task<CaseReporter.CreateCaseResponse> SendReportAsync(
            ConfigChecker.RenmefenCredentials iniSettings, 
            BasicAppSettings appSettings, 
            Diagnose.RenmefenDiagnose diagnose,
            CaseReporter.CreateCaseResponse caseInfo)
        {
            ReadinessChecker readinessChecker = new(null);
            ReadinessChecker.RenmefenServer server =
                await readinessChecker.GetRenmefenDllName(iniSettings.RenmefenPath);
            // An empty url means no server was resolved, so the method stops before any client is
            // created.
            if (string.IsNullOrEmpty(server.url))
            {
                throw new ArgumentException("Renmefen server not configured, unable to continue.");
            }

            using RenmefenClient.RenmefenOnlineClient renmefen 
                = new(server, appSettings);

            // The login must validate before ReportServerUrl is read from the same client.
            if(!(await renmefen.ValidateUserLogin()))
            {
                throw new ArgumentException("Unable to validate Renmefen Online credentials!");
            }

            string? repServer = renmefen.ReportServerUrl;

            if(string.IsNullOrEmpty(repServer))
            {
                repServer = HARDCODED_REPORTSERVER_URL;
            }

            using Reporting.SelroRoClient reporter
                = new(repServer, appSettings.user);

            // Both using declarations dispose their clients when the method returns, after the
            // send has completed.
            return await reporter.SendReport(diagnose, caseInfo);
        }
        #region Commanline

        /// <summary>
        /// The renmefen exe path, given on the command-line
        /// </summary>
        public static string RenmefenExe
        { get; private set; }

        internal static void ParseCmdlineArgs(string[] args)
        {
            // The first failing argument ends the loop, so later arguments are never read and an
            // earlier --exe value stays set.
            try
            {
                foreach (string arg in args)
                {
                    // Split cuts at every '=', so "--exe=a=b" gives three parts and fails the
                    // length check.
                    string[]? kv = arg.Split('=');

                    switch (kv[0])
                    {
                        case "--exe":
                            if(kv.Length != 2)
                            {
                                throw new ArgumentException("--exe requires the EXE file name");
                            }
                            // A later --exe overwrites an earlier one.
                            RenmefenExe = kv[1];
                            break;
                        case "--help":
                        case "-h":
                        case "-?":
                        case "/?":
                            // The empty message makes the catch call ShowHelp with no error text.
                            throw new Exception("");
                        default:
                            throw new ArgumentException("Unexpected argument " + arg);
                    }
                }
            }
            catch (Exception ex)
            {
                // Something is wrong, showhelp
                ShowHelp(ex.Message);
            }
        }
        #endregion Commandline Setup

        #region Nix DLL

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetConsoleWindow();
        #endregion
    }
}
