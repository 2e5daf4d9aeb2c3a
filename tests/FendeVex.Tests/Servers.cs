/*
 * Runs the external processes the integration tests talk to: the RemoteServices process on one
 * free port and FendeVex on another, with a config written under a temporary work folder. One
 * instance is shared by every test class in the servers collection, which reads its ports, pipe
 * name and log folder. The constructor starts the processes in order, and Dispose kills them and
 * deletes the folder. The static helpers start dotnet processes, poll ports and find the
 * repository root, and tests that run their own processes use them too.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using MineVan;
using Newtonsoft.Json.Linq;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using Thrift.Transport.Client;
using Xunit;

namespace FendeVexTests;

/// <summary>
/// Starts the stand-in remote services and FendeVex as the README does, with a config that
/// points every URL at the stand-ins, and hands out Thrift clients for FendeVex's socket.
/// </summary>
public sealed class Servers : IDisposable
{
    public static readonly string Root = FindRoot();
    /// <summary>
    /// The folder above the test output folder, for example Debug for bin/Debug/net10.0/, picks the
    /// matching build of the other projects.
    /// </summary>
    public static readonly string Build = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
    public readonly int StubPort = FreePort(), SocketPort = FreePort();
    /// <summary>
    /// A fresh name per instance, so separate runs don't meet on one pipe.
    /// </summary>
    public readonly string PipeName = "FendeVexTest_" + Guid.NewGuid().ToString("N");
    public readonly string WorkDir = Directory.CreateTempSubdirectory("fendevex").FullName;
    public readonly string ConfigFile;
    readonly Process stubs, server;

    public Servers()
    {
        // Order matters: the config names StubPort, the RemoteServices process must listen before
        // FendeVex starts, and FendeVex's socket must be up before tests run.
        ConfigFile = WriteConfig(SocketPort);
        stubs = Start(Path.Combine(Root, "stubs/RemoteServices/bin", Build, "net10.0/RemoteServices.dll"), StubPort.ToString());
        WaitForPort(StubPort);
        server = StartFendeVex($"--config={ConfigFile}", $"--pipe={PipeName}");
        WaitForPort(SocketPort);
    }

    /// <summary>The default config with the stand-ins' port, this socket port and log folders under WorkDir.</summary>
    public string WriteConfig(int socketPort)
    {
        // Replaces the address text before parsing, so every URL in the default config points at
        // StubPort.
        var text = File.ReadAllText(Path.Combine(Root, "003_FendeVex/FendeVex.config.json")).Replace("127.0.0.1:5080", "127.0.0.1:" + StubPort);
        var config = JObject.Parse(text);
        config["RPC"]["SocketPort"] = socketPort;
        config["ApiKey"]["AllowOldClients"] = false;
        // Each LogPath entry becomes WorkDir/log/<entry name>, the folders the tests read, for
        // example log/IVAN.
        foreach (var log in ((JObject)config["Configs"]["default"]["LogPath"]).Properties().ToList())
            log.Value = Path.Combine(WorkDir, "log", log.Name);
        // The socket port is part of the file name, so a second config written with port 0 doesn't
        // overwrite the fixture's.
        var file = Path.Combine(WorkDir, $"config{socketPort}.json");
        File.WriteAllText(file, config.ToString());
        return file;
    }

    public static Process StartFendeVex(params string[] args)
        => Start(Path.Combine(Root, "003_FendeVex/bin", Build, "net10.0/FendeVex.dll"), args);

    public static Process Start(string dll, params string[] args)
    {
        // Output is redirected, so callers read it; ManagementTests checks the messages in it.
        var info = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
        info.ArgumentList.Add(dll);
        foreach (var arg in args)
            info.ArgumentList.Add(arg);
        return Process.Start(info);
    }

    public static void WaitForPort(int port)
    {
        // Tries 300 times, 100 ms apart, about 30 s, before throwing.
        for (var i = 0; i < 300; i++)
        {
            try { using var client = new TcpClient("127.0.0.1", port); return; }
            catch (SocketException) { Thread.Sleep(100); }
        }
        throw new TimeoutException("nothing listens on port " + port);
    }

    public static int FreePort()
    {
        // Port 0 lets the system pick a free loopback port, which is released again before the
        // caller binds it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    static string FindRoot()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        // Walks up from the test output folder to the one holding Backend.sln.
        while (!File.Exists(Path.Combine(dir.FullName, "Backend.sln")))
            dir = dir.Parent;
        return dir.FullName;
    }

    /// <summary>A framed compact multiplexed protocol on FendeVex's socket, for one service.</summary>
    public async Task<T> Client<T>(string service, Func<TProtocol, T> create)
    {
        // Each call opens a new TCP connection, and the returned client owns it.
        var transport = new TFramedTransport(new TSocketTransport(IPAddress.Loopback, SocketPort, new TConfiguration()));
        await transport.OpenAsync(CancellationToken.None);
        return create(new TMultiplexedProtocol(new TCompactProtocol(transport), service));
    }

    /// <summary>MetaData with the api key a client computes from the configured secret.</summary>
    public static MetaData Meta(string secret = "local-secret")
    {
        // A new MessageId on each call, so every request gets its own api key; a wrong secret
        // yields 'Api key invalid'.
        var meta = new MetaData { SessionId = "session-1", MessageId = Guid.NewGuid().ToString() };
        meta.ApiKey = Ralvotix.Utils.ApiKey.CalculateApiKey(meta.SessionId, meta.MessageId, "tester", secret);
        return meta;
    }

    public void Dispose()
    {
        // Stops FendeVex first, then the RemoteServices process it calls; Kill(true) ends child
        // processes too.
        foreach (var process in new[] { server, stubs })
        {
            process.Kill(true);
            process.WaitForExit();
        }
        Directory.Delete(WorkDir, true);
    }
}

/// <summary>
/// Classes marked with this collection share one Servers instance and don't run in parallel with
/// each other.
/// </summary>
[CollectionDefinition("servers")]
public class ServersCollection : ICollectionFixture<Servers> { }
