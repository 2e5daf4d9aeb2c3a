/*
 * Serves the TordaraCadCenter async interface. Each method counts the call, times itself and
 * checks the API key with old clients forbidden, then does its work. A FendeVexException passes
 * through as is, and any other exception is repackaged with the handler and method name. Drawing
 * metadata requests become a query dictionary and go through a Client configured for the config
 * named in the metadata, and the HTTP reply is mapped back. The version call answers locally, and
 * the two download calls hand off to FileDownloads.
 */
#pragma warning disable IDE1006 // Naming Styles

namespace FendeVex.TordaraCadCenter;

using MineVan;
using MineVan.TordaraCadCenter;

public class HandlerImpl : MineVan.TordaraCadCenter.TordaraCadCenter.IAsync
{
    /// <summary>
    /// Thin wrapper so that key checks use AllowOldClients.Forbidden; the download methods make the
    /// same call directly.
    /// </summary>
    private static bool ValidateApiKey(MetaData meta)
    {
        return MetaHandler.ValidateApiKey(meta, AllowOldClients.Forbidden);
    }

    /// <summary>
    /// Builds a new Client for each call, with the default port, pointing at the URL configured for
    /// the config name taken from the metadata.
    /// </summary>
    private Client MakeClient(MetaData meta)
    {
        string sConfigName = MetaHandler.ExtractConfigName(meta);

        var client = new Client(Config.ApiURL.TordaraCadCenter(sConfigName));
        client.AddHeader("Accept", "application/json"); //Tell the server to return JSON.
        client.AddHeader("Authorization", CreateAuthHeader(sConfigName));
        return client;
    }

    //Create the Basic Authentication header.
    private string CreateAuthHeader(string config)
    {
        // Example: user u with password p gives u:p, which is dTpw in Base64, so the header is
        // Basic dTpw. Encoding.ASCII turns non-ASCII characters into question marks.
        System.Net.NetworkCredential nwc = Config.ApiCredentials.TordaraCadCenter(config);
        string sUserPass = string.Format("{0}:{1}", nwc.UserName, nwc.Password);
        string sBase64 = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(sUserPass));
        return "Basic " + sBase64;
    }
    public Task<string> GetServiceVersionAsync(MetaData meta, CancellationToken cancel)
    {
        try
        {
            ServerVars.IncrementCounter(ServerVars.Counter.TordaraCadCenterCalls);
            // The stopwatch covers everything up to the end of the try block, including the key
            // check.
            using var _ = new Ralvotix.Utils.StopwatchEx(this, nameof(GetServiceVersionAsync));

            ValidateApiKey(meta);
            // The method is not async, so an exception raised above is thrown synchronously to the
            // caller instead of inside a returned task.
            return Task.FromResult(Client.APIVERSION);
        }
        catch (FendeVexException)
        {
            throw;
        }
        catch (Exception e)
        {
            throw Tools.RepackageException(e, this, nameof(GetServiceVersionAsync));
        }
    }

    public async Task<DrawingMetaData> GetDrawingMetaDataAsync(
        MetaData meta,
        GetDrawingMetaData request,
        CancellationToken cancel)
    {
        try
        {
            ServerVars.IncrementCounter(ServerVars.Counter.TordaraCadCenterCalls);
            using var _ = new Ralvotix.Utils.StopwatchEx(this, nameof(GetDrawingMetaDataAsync));

            ValidateApiKey(meta);

            // Request fields become query parameters before any network work, so a conversion
            // failure skips the HTTP call.
            var input = ThriftToREST.GetDrawingMetaData(request);

            var client = MakeClient(meta);
            using (var output = await client.GetDrawingMetaDataAsync(input, cancel))
            {
                // Parsing is awaited inside the using block, so the response is read before the
                // result is disposed.
                return await RESTToThrift.DrawingMetaDataAsync(output.Response);
            }
        }
        catch (FendeVexException)
        {
            throw;
        }
        catch (Exception e)
        {
            throw Tools.RepackageException(e, this, nameof(GetDrawingMetaDataAsync));
        }
    }

    public async Task<DownloadResult> DownloadSingleFileAsync(
        MetaData meta,
        DownloadSingleFile request,
        CancellationToken cancel)
    {
        try
        {
            ServerVars.IncrementCounter(ServerVars.Counter.TordaraCadCenterCalls);
            using var _ = new Ralvotix.Utils.StopwatchEx(this, nameof(DownloadSingleFileAsync), 1000);

            MetaHandler.ValidateApiKey(meta, AllowOldClients.Forbidden);
            // Download work lives in FileDownloads; this handler only adds counting, timing, the
            // key check and exception wrapping.
            return await FileDownloads.DownloadSingleFileAsync(request, cancel);
        }
        catch (FendeVexException)
        {
            throw;
        }
        catch (Exception e)
        {
            throw Tools.RepackageException(e, this, nameof(DownloadSingleFileAsync));
        }
    }

    public async Task<DownloadResult> QueryPendingDownloadStatusAsync(
        MetaData meta,
        QueryPendingDownloadStatus request,
        CancellationToken cancel = default)
    {
        try
        {
            ServerVars.IncrementCounter(ServerVars.Counter.TordaraCadCenterCalls);
            using var _ = new Ralvotix.Utils.StopwatchEx(this, nameof(QueryPendingDownloadStatusAsync), 500);

            MetaHandler.ValidateApiKey(meta, AllowOldClients.Forbidden);
            return await FileDownloads.QueryPendingDownloadStatusAsync(request, cancel);
        }
        catch (FendeVexException)
        {
            throw;
        }
        catch (Exception e)
        {
            throw Tools.RepackageException(e, this, nameof(QueryPendingDownloadStatusAsync));
        }
    }
}
