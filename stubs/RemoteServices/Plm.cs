// Stand-in for the remote PLM REST service behind DimDrawings (PLM/XGV/Drawings), Documents
// (PLM/Documents, PLM/Categories) and TordaraCadCenter (PLM/CadCenter/Drawings), and for the files
// their URLs name (PLM/Files/{name}, PLM/Documents/{ID}). Every call needs the Basic credentials of
// a user in Data/Plm.json; the answers are the records of Data/Plm.json that match the query, the
// files come from Data/PlmFiles/. Errors answer with the JSON body {"error": {code, status, message}}.
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.AspNetCore.WebUtilities;

namespace RemoteServices;

/// <summary>An error that the PLM service answers with its JSON error body.</summary>
class PlmError(int status, string message) : Exception(message)
{
    public int Status { get; } = status;
}

static class Plm
{
    static readonly string Folder = Path.Combine(AppContext.BaseDirectory, "Data");
    static readonly JsonObject Data = JsonNode.Parse(File.ReadAllText(Path.Combine(Folder, "Plm.json"))).AsObject();

    /// <summary>Query parameters that name a list, or a field of the sales ids, instead of a field of the same name.</summary>
    static readonly Dictionary<string, string> DrawingFields = new(StringComparer.OrdinalIgnoreCase)
    {
        ["VersionCode"] = "VersionCodes", ["PressureCharacteristic"] = "PressureCharacteristics", ["DriveUnit"] = "DriveUnits",
        ["HydraulicEndType"] = "SalesIDs.HYD_TYPE", ["InstallationType"] = "SalesIDs.INST_TYPE",
    };
    static readonly Dictionary<string, string> DocumentFields = new(StringComparer.OrdinalIgnoreCase)
    {
        ["PressureCharacteristics"] = "PressureCharacteristic",
    };

    public static void Map(WebApplication app)
    {
        app.MapGet("PLM/XGV/Drawings", context => Answer(context, () => Json(context, new JsonObject
        {
            ["Drawings"] = new JsonObject { ["Drawing"] = Select("Drawings", context.Request.Query, DrawingFields, "Files") },
        })));
        app.MapGet("PLM/XGV/Drawings/{ufid}", (HttpContext context, string ufid) => Answer(context, () =>
        {
            var drawing = Find("Drawings", "Ufid", ufid);
            var files = new JsonArray();
            foreach (var file in drawing["Files"].AsArray())
            {
                var copy = file.DeepClone();
                copy["FileURL"] = new JsonObject { ["#cdata-section"] = FileUrl(context, (string)file["FileName"]) };
                files.Add(copy);
            }
            return Json(context, new JsonObject
            {
                ["Drawing"] = new JsonObject { ["DrawingNumber"] = (string)drawing["DrawingNumber"], ["ufid"] = ufid, ["File"] = files },
            });
        }));
        app.MapGet("PLM/Documents", context => Answer(context, () => Json(context, new JsonObject
        {
            ["Documents"] = new JsonObject { ["Document"] = Select("Documents", context.Request.Query, DocumentFields) },
        })));
        app.MapGet("PLM/Documents/{id}", (HttpContext context, string id) => Answer(context, () => SendFile(context, (string)Find("Documents", "ID", id)["FileName"])));
        app.MapGet("PLM/Categories", context => Answer(context, () => Json(context, new JsonObject
        {
            ["Categories"] = new JsonObject { ["Category"] = Data["Categories"].DeepClone() },
        })));
        app.MapGet("PLM/CadCenter/Drawings", context => Answer(context, () => Json(context, CadCenterDrawings(context))));
        app.MapGet("PLM/Files/{name}", (HttpContext context, string name) => Answer(context, () => SendFile(context, name)));
    }

    /// <summary>Checks the Basic credentials, then answers; a PlmError answers the JSON error body.</summary>
    static async Task Answer(HttpContext context, Func<Task> respond)
    {
        try
        {
            if (!Authorized(context.Request.Headers.Authorization.ToString()))
            {
                context.Response.Headers.WWWAuthenticate = "Basic realm=\"PLM\"";
                throw new PlmError(401, "Invalid user name or password");
            }
            await respond();
        }
        catch (PlmError error)
        {
            context.Response.StatusCode = error.Status;
            await Json(context, new JsonObject
            {
                ["error"] = new JsonObject
                {
                    ["code"] = error.Status.ToString(),
                    ["status"] = ReasonPhrases.GetReasonPhrase(error.Status),
                    ["message"] = error.Message,
                },
            });
        }
    }

    static bool Authorized(string header)
    {
        if (!header.StartsWith("Basic "))
            return false;
        string pair;
        try { pair = Encoding.ASCII.GetString(Convert.FromBase64String(header["Basic ".Length..])); }
        catch (FormatException) { return false; }
        var colon = pair.IndexOf(':');
        return colon > 0 && (string)Data["Users"][pair[..colon]] == pair[(colon + 1)..];
    }

    static Task Json(HttpContext context, JsonNode node)
    {
        context.Response.ContentType = "application/json; charset=utf-8";
        return context.Response.WriteAsync(node.ToJsonString());
    }

    /// <summary>The record of the list whose field has the value; 404 if there is none.</summary>
    static JsonNode Find(string list, string field, string value)
        => Data[list].AsArray().FirstOrDefault(item => Same(item[field], value))
           ?? throw new PlmError(404, $"{field} {value} not found");

    /// <summary>
    /// Copies of the records that match every query parameter (by the field of the same name, or
    /// the one aliases name; a list field matches if one of its items does), without the fields
    /// named in hidden. An unknown parameter answers 400.
    /// </summary>
    static JsonArray Select(string list, IQueryCollection query, Dictionary<string, string> aliases, params string[] hidden)
    {
        var result = new JsonArray();
        foreach (var item in Data[list].AsArray())
        {
            if (!query.All(parameter => Matches(item.AsObject(), aliases.GetValueOrDefault(parameter.Key, parameter.Key), parameter.Value)))
                continue;
            var copy = item.DeepClone().AsObject();
            foreach (var name in hidden)
                copy.Remove(name);
            result.Add(copy);
        }
        return result;
    }

    static bool Matches(JsonObject item, string path, string value)
    {
        var dot = path.IndexOf('.');
        var name = dot < 0 ? path : path[..dot];
        if (!item.TryGetPropertyValue(name, out var field))
            throw new PlmError(400, $"Unknown query parameter {name}");
        if (field is JsonArray items)
            return items.Any(entry => dot < 0 ? Same(entry, value) : Matches(entry.AsObject(), path[(dot + 1)..], value));
        return Same(field, value);
    }

    static bool Same(JsonNode node, string value) => string.Equals((string)node, value, StringComparison.OrdinalIgnoreCase);

    static string FileUrl(HttpContext context, string name)
        => $"{context.Request.Scheme}://{context.Request.Host}/PLM/Files/{Uri.EscapeDataString(name)}";

    /// <summary>
    /// The drawings of the series (by id or name) whose name contains the name asked for, with one
    /// URL per file format; Pagesize 0 gives all on one page.
    /// </summary>
    static JsonObject CadCenterDrawings(HttpContext context)
    {
        var query = context.Request.Query;
        string series = query["Series"], name = query["name"];
        var found = Data["CadCenter"].AsArray().FirstOrDefault(s => Same(s["SeriesID"], series) || Same(s["SeriesName"], series))
                    ?? throw new PlmError(404, $"Series {series} not found");
        var drawings = found["Drawing"].AsArray()
            .Where(d => string.IsNullOrEmpty(name) || ((string)d["Name"]).Contains(name, StringComparison.OrdinalIgnoreCase)).ToList();
        int.TryParse(query["Pagesize"], out var pageSize);
        if (!int.TryParse(query["Page"], out var page) || page < 1)
            page = 1;
        var pages = pageSize <= 0 ? 1 : Math.Max(1, (drawings.Count + pageSize - 1) / pageSize);
        var shown = new JsonArray();
        foreach (var drawing in pageSize <= 0 ? drawings : drawings.Skip((page - 1) * pageSize).Take(pageSize))
        {
            var entry = new JsonObject { ["ID"] = (string)drawing["ID"], ["Name"] = (string)drawing["Name"] };
            foreach (var file in drawing["Files"].AsArray())
                entry[Path.GetExtension((string)file).TrimStart('.').ToLowerInvariant() + "_url"] = FileUrl(context, (string)file);
            shown.Add(entry);
        }
        return new JsonObject
        {
            ["Drawings"] = new JsonObject
            {
                ["SeriesID"] = (string)found["SeriesID"], ["SeriesName"] = (string)found["SeriesName"],
                ["TotalPages"] = pages, ["TotalResultCount"] = drawings.Count, ["Page"] = pageSize <= 0 ? 1 : page,
                ["Drawing"] = shown,
            },
        };
    }

    /// <summary>
    /// Sends a file of Data/PlmFiles; a file listed under SlowFiles goes in four parts with that
    /// many milliseconds between them, as a large file would.
    /// </summary>
    static async Task SendFile(HttpContext context, string name)
    {
        var path = Path.Combine(Folder, "PlmFiles", Path.GetFileName(name));
        if (!File.Exists(path))
            throw new PlmError(404, $"File {name} not found");
        var bytes = await File.ReadAllBytesAsync(path);
        new FileExtensionContentTypeProvider().TryGetContentType(path, out var type);
        context.Response.ContentType = type ?? "application/octet-stream";
        context.Response.ContentLength = bytes.Length;
        var pause = (int?)Data["SlowFiles"][Path.GetFileName(name)];
        var parts = pause == null ? 1 : 4;
        for (var part = 0; part < parts; part++)
        {
            if (part > 0)
                await Task.Delay(pause.Value, context.RequestAborted);
            var start = bytes.Length * part / parts;
            await context.Response.Body.WriteAsync(bytes.AsMemory(start, bytes.Length * (part + 1) / parts - start), context.RequestAborted);
            await context.Response.Body.FlushAsync(context.RequestAborted);
        }
    }
}
