/*
 * Downloads a URL to a local file over HTTP, either inline or as a background job tracked by a
 * token. DownloadSingleFileAsync starts the transfer through Internal_DownloadSingleFileAsync. If
 * the transfer has not finished quickly and the request permits, it parks the task and its
 * cancellation source in the shared Downloads table under a fresh Guid. Callers poll
 * QueryPendingDownloadStatusAsync with that token to collect the result or cancel, and either one
 * removes the entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Ralvotix.Utils;
using Renmefen.Basics;
using MineVan;

namespace FendeVex
{
    class FileDownloads
    {
        /// <summary>
        /// Uppercase hex of the SHA-256 of the machine id string, 64 characters with no dashes, set
        /// once by the static constructor.
        /// </summary>
        static readonly string MachineGuid_SHA256;
        /// <summary>
        /// Pending background downloads keyed by token; every access in this class locks the
        /// dictionary itself.
        /// </summary>
        static readonly Dictionary<Guid, TaskData> Downloads = new Dictionary<Guid, TaskData>();

        private struct TaskData
        {
            public Task<DownloadResult> Task;
            public CancellationTokenSource Cancel;
        }

        static FileDownloads()
        {
            using (System.Security.Cryptography.SHA256Managed sha256 = new System.Security.Cryptography.SHA256Managed())
            {
                var md5 = Encoding.UTF8.GetBytes(Tools.ReadMachineGuid());
                md5 = sha256.ComputeHash(md5);
                MachineGuid_SHA256 = BitConverter.ToString(md5).Replace("-", "");
            }
        }

        /// <summary>
        /// The comparison is case-insensitive, so a client may send the hash in lower or upper
        /// case.
        /// </summary>
        static internal bool IsSameMachine(string clientMachine)
        {
            return String.Compare(MachineGuid_SHA256, clientMachine, true) == 0;
        }

        static internal async Task<DownloadResult> DownloadSingleFileAsync(DownloadSingleFile request, CancellationToken cancel)
        {
            // The linked source lets a later CancelPending poll stop this download on its own,
            // while the caller's token can still cancel it too.
            TaskData data = new TaskData()
            {
                Cancel = CancellationTokenSource.CreateLinkedTokenSource(cancel)
            };
            data.Task = Internal_DownloadSingleFileAsync(request, data.Cancel.Token);

            // Gives the download 500 ms to finish. If it does, or the request forbids background
            // work, the result is awaited and returned directly; the caller's token can abort the
            // wait.
            if (data.Task.Wait(500, cancel) || !request.AllowAsyncProcessing)
                return await data.Task;

            // Still running: the task stays alive in the table and the caller gets a token string
            // to poll with.
            Guid key = Guid.NewGuid();
            lock (Downloads)
            {
                Downloads.Add(key, data);
            }
            return new DownloadResult()
            {
                Success = true,
                PendingDownloadToken = key.ToString()
            };
        }

        static internal async Task<DownloadResult> Internal_DownloadSingleFileAsync(DownloadSingleFile request, CancellationToken cancel)
        {
            // A null or empty ClientMachine skips the check; a non-empty one must equal this
            // machine's hash.
            if (!String.IsNullOrEmpty(request.ClientMachine))
                if (!IsSameMachine(request.ClientMachine))
                    throw new InvalidOperationException("This function cannot be used by remote clients.");

            using (var handler = new HttpClientHandler())
            {
                handler.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip; // get what we can get
                var uri = new Uri(request.SourceUrl);
                using (var webcli = new HttpClient(handler))
                {
                    webcli.DefaultRequestHeaders.TE.Add(new TransferCodingWithQualityHeaderValue("gzip"));
                    webcli.DefaultRequestHeaders.TE.Add(new TransferCodingWithQualityHeaderValue("deflate"));
                    webcli.DefaultRequestHeaders.TE.Add(new TransferCodingWithQualityHeaderValue("trailers"));
                    webcli.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
                    webcli.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("deflate"));

                    webcli.Timeout = TimeSpan.FromMinutes(10); // give it some time for huge renders...

                    if (request.Headers != null)
                    {
                        foreach (var header in request.Headers)
                        {
                            // Only the first separator splits name from value: "X-A: b: c" gives
                            // name "X-A" and value "b: c", and a line without ": " becomes a name
                            // with an empty value.
                            List<string> tokens = new List<string>(header.Split(new string[] { ": " }, StringSplitOptions.None));
                            string name = tokens.FirstOrDefault();
                            if (tokens.Count > 0) tokens.RemoveAt(0);
                            string value = String.Join(": ", tokens.ToArray());
                            webcli.DefaultRequestHeaders.Add(name, value);
                        }
                    }

                    // Any existing target is removed before the request, so the previous file is
                    // gone even if the download then fails.
                    if (File.Exists(request.TargetFile))
                        File.Delete(request.TargetFile);

                    using (WebRequestLogger.LogOutgoingHttpRequest("GET", uri.ToString(), null))
                    {
                        using (var webstream = await webcli.GetStreamAsync(uri).ConfigureAwait(false))
                        {
                            using (var outstream = new FileStream(request.TargetFile, FileMode.Create))
                            {
                                await webstream.CopyToAsync(outstream, 81920, cancel);
                            }
                        }
                    }

                    return new DownloadResult()
                    {
                        Success = true
                    };
                }
            }
        }

        static internal async Task<DownloadResult> QueryPendingDownloadStatusAsync(QueryPendingDownloadStatus request, CancellationToken cancel)
        {
            // A malformed token makes Guid.Parse throw, and an unknown one raises
            // ArgumentException.
            Guid key = Guid.Parse(request.PendingDownloadToken);
            TaskData data;
            lock (Downloads)
            {
                if (!Downloads.TryGetValue(key, out data))
                    throw new ArgumentException("Invalid PendingDownloadToken");
            }
            // A finished task is dropped from the table, and its result or its exception is passed
            // to the caller.
            if (data.Task.IsCompleted)
            {
                lock (Downloads)
                {
                    Downloads.Remove(key);
                }
                return await data.Task;
            }
            // Cancelling also removes the entry, then waits for the download to stop; that await
            // may end in an OperationCanceledException.
            if (request.CancelPending)
            {
                lock (Downloads)
                {
                    Downloads.Remove(key);
                }
                data.Cancel.Cancel();
                return await data.Task;
            }
            // Still running and not cancelled: the entry stays and the same token is returned for
            // another poll.
            return new DownloadResult()
            {
                Success = true,
                PendingDownloadToken = request.PendingDownloadToken
            };
        }
    }
}
