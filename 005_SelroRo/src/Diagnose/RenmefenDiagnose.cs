/*
 * Gathers diagnostic files into a uniquely named folder under the system temp path and deletes
 * that folder recursively when disposed. CollectData runs the collectors one after another. Each
 * collector either copies matching log files from a known folder into a named subfolder, or runs a
 * program and writes its captured stdout and stderr to a text file. The path of every copied or
 * written file is appended to one shared list, which Files and FileCount expose. The constructor
 * creates the folder that all collectors write into.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Renmefen.Basics;

namespace SelroRo.Diagnose
{
    internal class RenmefenDiagnose : DisposableObject
    {
        /// <summary>
        /// Holds full paths under TempFolder in the order they were added; it is not cleared when
        /// the folder is deleted.
        /// </summary>
        private readonly List<string> CollectedFiles;

        public string TempFolder { get; private set; }

        public string? Description { get; set; }

        public int FileCount => CollectedFiles.Count;

        public IEnumerable<string> Files => CollectedFiles;


        public RenmefenDiagnose()
        {
            CollectedFiles = new List<string>();

            // The "N" format gives 32 hex digits without hyphens, so each instance gets its own
            // folder.
            TempFolder = Path.Combine(Path.GetTempPath(), "xrpt_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(TempFolder);
        }


        protected override void DisposeManagedObjects()
        {
            // Deletes only when TempFolder is strictly longer than the temp path and starts with
            // it, so the temp root itself is never removed recursively. Clearing TempFolder
            // afterwards makes a second dispose skip the delete.
            if (!string.IsNullOrEmpty(TempFolder)
                && TempFolder.Length > Path.GetTempPath().Length
                && TempFolder.StartsWith(Path.GetTempPath())
            )
            {
                Directory.Delete(TempFolder, true);
                TempFolder = string.Empty;
            }
        }

        /// <summary>
        /// Each collector is awaited in turn, so an exception in one stops all the collectors after
        /// it.
        /// </summary>
        internal async Task CollectData()
        {
            await CollectSetupLogs();
            await CollectRenmefenAwErrorLogs();
            await CollectWebServiceClientLogs();
            await CollectSqlServerLocalDBLogs();
            await CollectDotnetInfo();
            await CollectSystemInfo();
        }

        private async Task CollectSetupLogs()
        {
            // The two sources are copied into subfolders named after their special folder, so logs
            // with the same name do not collide.
            await CollectSetupLogsFrom(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "RALVOTIX"), "CommonProgramFiles");
            await CollectSetupLogsFrom(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86), "RALVOTIX"), "CommonProgramFilesX86");
        }

        private async Task CollectSetupLogsFrom(string folder, string subdir)
            => await CollectFilesByPattern(folder, subdir, new[] { "vssetup.log", "install*.log" });

        private async Task CollectRenmefenAwErrorLogs()
            => await CollectFilesByPattern(
                Path.GetTempPath(),
                "temp",
                new[] { "RenmefenAW*.log" },
                file => (DateTime.Now - File.GetLastWriteTime(file)) <= TimeSpan.FromDays(3)
            );

        private async Task CollectWebServiceClientLogs()
            => await CollectFilesByPattern(Path.GetTempPath(), "temp", new[] { "Renmefen.Client*.log" });

        private async Task CollectSqlServerLocalDBLogs()
        {
            var patterns = new[] { "error*.log" };
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // If the local application data path is empty, nothing is collected from it.
            if (!string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(folder, @"Microsoft\Microsoft SQL Server Local DB\Instances\MSSQLLocalDB");
                await CollectFilesByPattern(folder, "sqllocaldb", patterns);
            }
        }

        private async Task CollectDotnetInfo()
        {
            if (File.Exists(@"C:\Program Files\dotnet\dotnet.exe"))
            {
                await WriteAndAddFile("dotnet", "runtimes.txt", RunExeAndCollectResults(@"C:\Program Files\dotnet\dotnet.exe", "--list-runtimes"));
                await WriteAndAddFile("dotnet", "sdks.txt", RunExeAndCollectResults(@"C:\Program Files\dotnet\dotnet.exe", "--list-sdks"));
            }

            // Separate file names mark the x86 results, and they share the "dotnet" subfolder with
            // the 64-bit files.
            if (File.Exists(@"C:\Program Files (x86)\dotnet\dotnet.exe"))
            {
                await WriteAndAddFile("dotnet", "runtimes-x86.txt", RunExeAndCollectResults(@"C:\Program Files (x86)\dotnet\dotnet.exe", "--list-runtimes"));
                await WriteAndAddFile("dotnet", "sdks-x86.txt", RunExeAndCollectResults(@"C:\Program Files (x86)\dotnet\dotnet.exe", "--list-sdks"));
            }
        }

        private async Task CollectSystemInfo()
        {
            await WriteAndAddFile("system", "systeminfo.txt", RunExeAndCollectResults("systeminfo.exe", string.Empty));
        }

        /// <summary>
        /// Returns one text block: the program name and arguments on the first line, then the
        /// STDOUT, STDERR and EOF marker sections.
        /// </summary>
        private string RunExeAndCollectResults(string exename, string arguments)
        {
            var process = Process.Start(new ProcessStartInfo(exename, arguments)
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WindowStyle = ProcessWindowStyle.Hidden,
                UseShellExecute = false,
                CreateNoWindow = true
            })!;
            var stdoutReader = process.StandardOutput;
            var stderrReader = process.StandardError;

            var result = new StringBuilder();
            result.Append(exename);
            result.Append(" ");
            result.AppendLine(arguments);

            var sOut = string.Empty;
            var sErr = string.Empty;
            // ReadToEnd returns only once the stream closes, and stdout is read in full before
            // stderr.
            while (!process.HasExited)
            {
                sOut += stdoutReader.ReadToEnd();
                sErr += stderrReader.ReadToEnd();
            }
            // These reads after the exit pick up any output still buffered when the loop ended.
            sOut += stdoutReader.ReadToEnd();
            sErr += stderrReader.ReadToEnd();

            result.AppendLine("--- STDOUT ---");
            result.AppendLine(sOut);
            result.AppendLine("--- STDERR ---");
            result.AppendLine(sErr);
            result.AppendLine("--- EOF ---");

            return result.ToString();
        }

        private async Task WriteAndAddFile(string subfolder, string filename, string sOutput)
        {
            // The subfolder is created on demand; the written file is recorded only after the
            // write has finished.
            var dir = Path.Combine(TempFolder, subfolder);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            var sTargetFile = Path.Combine(dir, filename);
            await File.WriteAllTextAsync(sTargetFile, sOutput);
            CollectedFiles.Add(sTargetFile);
        }

        /// <summary>
        /// Runs synchronously and returns a completed task. A missing source folder yields nothing.
        /// Only the top level of the folder is searched, for each pattern in turn.
        /// </summary>
        private Task CollectFilesByPattern(string folder, string subdir, IEnumerable<string> patterns, Func<string, bool>? fnAccept = null)
        {
            if (!Directory.Exists(folder))
                return Task.CompletedTask;

            var dir = Path.Combine(TempFolder, subdir);
            foreach (var pattern in patterns)
            {
                var files = Directory.EnumerateFiles(folder, pattern, SearchOption.TopDirectoryOnly);
                foreach (var file in files)
                {
                    if (fnAccept == null || fnAccept(file))
                    {
                        // The subfolder is created only when the first file is accepted, so a
                        // category with no matches leaves no folder behind.
                        if (!Directory.Exists(dir))
                            Directory.CreateDirectory(dir);

                        var target = Path.Combine(dir, Path.GetFileName(file));
                        // Copy without overwrite throws if a file of that name already exists in
                        // the target subfolder.
                        File.Copy(file, target);

                        CollectedFiles.Add(target);
                    }
                }
            }

            return Task.CompletedTask;
        }
    }
}
