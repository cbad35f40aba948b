/*
 * Runs one GameServer process with the tests' world file for the whole test run, and points the
 * program's server list and sign-on URLs at it.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using TorleLix.Common;


namespace TorleLix.Tests;

/// <summary>Runs the game's server stand-in (stubs/GameServer) with the tests' world on a free port, once for all tests.</summary>
public sealed class GameServerStandIn
{
    /// <summary>
    /// Lazy starts the process exactly once on first access to Shared, even when test classes run
    /// in parallel.
    /// </summary>
    private static readonly Lazy<GameServerStandIn> Instance = new(() => new GameServerStandIn("world.json"));
    private readonly Process _process;

    public static GameServerStandIn Shared => Instance.Value;

    private GameServerStandIn(string worldFile)
    {
        // Port 0 lets the system choose a free loopback port. The listener is stopped at once so
        // the server can bind that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(GameServerStandIn).Assembly.CodeBase).LocalPath)!, "../../../.."));
        // When several builds exist, the GameServer.dll with the newest write time is used.
        string dll = Directory.GetFiles(Path.Combine(root, "stubs/GameServer/bin"), "GameServer.dll", SearchOption.AllDirectories).OrderByDescending(File.GetLastWriteTimeUtc).First();
        _process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" \"{Path.Combine(root, "tests", worldFile)}\" --port {Port} --until-stdin-closes")
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true
        })!;
        // Blocks until the server writes its first output line, so the settings below are set only
        // after that line arrives.
        _process.StandardOutput.ReadLine();
        GlobalSettings.Settings.ServerListUrl = Address + "serverlist";
        GlobalSettings.Settings.SsoUrl = Address + "sso/";
        AppDomain.CurrentDomain.ProcessExit += (_, _) => _process.Kill();
    }

    public int Port { get; }

    /// <summary>The own server of the world (its path ""), as an account stores it.</summary>
    public string Server => "localhost:" + Port;

    public string Address => $"http://localhost:{Port}/";
}
