/*
 * Checks FendeVex's management service and its command line. It covers ping over the socket and
 * over a named pipe, and the pipe hand-off check keyed by a hash of the machine id. It also checks
 * the exit codes of the switches, and that a second instance on the default pipe refuses to start
 * and that the first one stops on request.
 */
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using MineVan.Management;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using Thrift.Transport.Client;
using Xunit;

namespace FendeVexTests;

[Collection("servers")]
public class ManagementTests(Servers servers)
{
    /// <summary>
    /// Starts a separate FendeVex process, reads all of stdout and then stderr into one string, and
    /// waits for exit so ExitCode is set.
    /// </summary>
    static string Run(out int exitCode, params string[] args)
    {
        using var process = Servers.StartFendeVex(args);
        var output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
        process.WaitForExit();
        exitCode = process.ExitCode;
        return output;
    }

    [Fact]
    public async Task PingAnswersOverSocketAndNamedPipe()
    {
        using var socket = await servers.Client("Mgmt", p => new Management.Client(p));
        Assert.Equal(4.25, await socket.PingAsync(4.25));

        // Builds the same framed, compact, multiplexed stack as Servers.Client, but over the
        // fixture's named pipe with a 5000 ms timeout.
        var transport = new TFramedTransport(new TNamedPipeTransport(servers.PipeName, new TConfiguration(), 5000));
        await transport.OpenAsync(CancellationToken.None);
        using var pipe = new Management.Client(new TMultiplexedProtocol(new TCompactProtocol(transport), "Mgmt"));
        Assert.Equal(-1.5, await pipe.PingAsync(-1.5));
    }

    [Fact]
    public async Task CanSwitchToNamedPipesOnlyForThisMachine()
    {
        // The expected id is the upper-case hex SHA-256 of the trimmed machine id file, lowercased
        // before sending; any other id gets an empty pipe name.
        var machine = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(File.ReadAllText("/etc/machine-id").Trim())));
        using var client = await servers.Client("Mgmt", p => new Management.Client(p));
        Assert.Equal(servers.PipeName, (await client.CanSwitchToNamedPipesAsync(machine.ToLowerInvariant())).PipeName);
        Assert.Equal("", (await client.CanSwitchToNamedPipesAsync("0123456789ABCDEF")).PipeName);
    }

    [Fact]
    public void CommandLineSwitches()
    {
        // Exit codes: 1 for help, 2 for an unknown switch, and any non-zero code for a missing
        // config.
        Assert.Contains("USAGE:", Run(out var code, "--help"));
        Assert.Equal(1, code);
        Assert.Contains("USAGE:", Run(out code, "--bogus"));
        Assert.Equal(2, code);
        Assert.Contains("missing.json not found!", Run(out code, "--config=missing.json"));
        Assert.NotEqual(0, code);
    }

    [Fact]
    public void DefaultPipeServerRefusesSecondInstanceAndStops()
    {
        // Socket port 0 and no --pipe switch, so this instance uses the default pipe, apart from
        // the fixture's server.
        var config = servers.WriteConfig(0);
        using var server = Servers.StartFendeVex($"--config={config}");
        // The start message is expected somewhere in the first four output lines.
        Assert.Contains("Starting named pipe server at FendeVex_1EB205B5", server.StandardOutput.ReadLine() + server.StandardOutput.ReadLine() + server.StandardOutput.ReadLine() + server.StandardOutput.ReadLine());
        try
        {
            // A second start with the same config is refused and exits with 3.
            Assert.Contains("already running", Run(out var code, $"--config={config}"));
            Assert.Equal(3, code);
            Assert.Contains("OK", Run(out code, "--stop"));
            Assert.Equal(0, code);
        }
        finally
        {
            // Killing in finally ends the server even when --stop or an assert fails.
            server.Kill(true);
            server.WaitForExit();
        }
        // With the server gone, --stop has nothing to stop and exits with 1.
        Run(out var after, "--stop");
        Assert.Equal(1, after);
    }
}
