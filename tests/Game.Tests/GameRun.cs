using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

// Each job runs a server and a game of its own: one job at a time keeps their timing a player's.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A job run as a player runs it: the server stand-in and the Player as their own processes, the
/// player's commands on the Player's standard input, the screen and the server's log read back.
/// </summary>
public sealed class GameRun : IDisposable
{
    static readonly string Dir = AppContext.BaseDirectory;
    readonly Process m_server;
    readonly StringBuilder m_serverLog = new StringBuilder();
    readonly StringBuilder m_screen = new StringBuilder();
    readonly StringBuilder m_log = new StringBuilder();
    readonly string m_dataHome = Path.Combine(Path.GetTempPath(), "gamerun-" + Guid.NewGuid().ToString("N"));
    readonly int m_httpPort = FreePort(), m_tcpPort = FreePort();
    Process m_player;

    /// <summary>Starts the server stand-in with the given extra settings ("NAME=value").</summary>
    public GameRun(params string[] serverSettings)
    {
        m_server = Start("GameServer.dll", serverSettings, m_serverLog);
        WaitFor(() => ServerLog.Contains("server:"), 20, "the server to start");
    }

    /// <summary>A second game on the server stand-in of host, with its own screen; disposing it ends only that game.</summary>
    public GameRun(GameRun host)
    {
        m_httpPort = host.m_httpPort;
        m_tcpPort = host.m_tcpPort;
        m_serverLog = host.m_serverLog;
    }

    public string ServerLog { get { lock (m_serverLog) return m_serverLog.ToString(); } }
    public string Screen { get { lock (m_screen) return m_screen.ToString(); } }
    /// <summary>The game's log (its standard error, where Debug.Log writes).</summary>
    public string Log { get { lock (m_log) return m_log.ToString(); } }
    /// <summary>Whether the game has quit: its process ended of itself, with exit code 0.</summary>
    public bool Quit { get { return m_player.HasExited && m_player.ExitCode == 0; } }

    /// <summary>Starts the game, ending the one before; QuickSDK signs in as uid (null: it has no account).</summary>
    public void StartGame(string uid)
    {
        if (m_player != null)
            Stop(m_player);
        lock (m_screen)
            m_screen.Clear();
        lock (m_log)
            m_log.Clear();
        string[] settings = { "GAME_UPDATE_URL=http://127.0.0.1:" + m_httpPort + "/", "QUICKSDK_UID=" + uid, "QUICKSDK_TOKEN=token-" + uid };
        m_player = Start("Player.dll", uid == null ? new[] { settings[0] } : settings, m_screen, m_log);
    }

    /// <summary>Types player commands, one a line.</summary>
    public void Type(params string[] commands)
    {
        foreach (string command in commands)
            m_player.StandardInput.WriteLine(command);
        m_player.StandardInput.Flush();
    }

    /// <summary>Types the commands and waits until the screen shows what the last one printed.</summary>
    public string Ask(string command, int seconds = 20)
    {
        int from = Screen.Length;
        string marker = "> " + command;
        Type(command, "wait 0.1", "scene");
        string screen = null;
        WaitFor(() => (screen = Screen).IndexOf("> scene ", screen.IndexOf(marker, from) + 1) > 0 && screen.IndexOf(marker, from) >= 0, seconds, command, 20);
        string after = screen.Substring(screen.IndexOf(marker, from));
        return after.Substring(0, after.IndexOf("> wait 0.1"));
    }

    /// <summary>The active scene's name, as the Player reports it.</summary>
    public string Scene()
    {
        int from = Screen.Length;
        Type("scene");
        WaitFor(() => Screen.IndexOf("> scene ", from) >= 0 && Screen.IndexOf('\n', Screen.IndexOf("> scene ", from)) > 0, 20, "scene");
        int at = Screen.IndexOf("> scene ", from) + 8;
        return Screen.Substring(at, Screen.IndexOf('\n', at) - at).Trim();
    }

    /// <summary>Waits until the scene is the one named, asking every half second.</summary>
    public void WaitScene(string name, int seconds = 30)
    {
        WaitFor(() => Scene() == name, seconds, "scene " + name);
    }

    /// <summary>Signs in through the QuickSDK button and waits for the hall.</summary>
    public void Login()
    {
        WaitScene("Login");
        Type("click LoginView/UiLoginBtn");
        WaitScene("EarlyHall");
        WaitFor(() => Ask("dump HallView/m_labCoin").Contains("text=\"") && !Ask("dump HallView/m_labCoin").Contains("text=\"\""), 20, "the hall's gold");
    }

    public static void WaitFor(Func<bool> done, int seconds, string what, int poll = 500)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!done())
        {
            if (DateTime.Now > end)
                throw new TimeoutException("waited for " + what);
            Thread.Sleep(poll);
        }
    }

    Process Start(string dll, string[] settings, StringBuilder output, StringBuilder errors = null)
    {
        ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + Path.Combine(Dir, dll) + "\"")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            UseShellExecute = false,
            WorkingDirectory = Dir,
        };
        info.Environment["GAME_HTTP_PORT"] = m_httpPort.ToString();
        info.Environment["GAME_TCP_PORT"] = m_tcpPort.ToString();
        info.Environment["XDG_DATA_HOME"] = m_dataHome;
        info.Environment.Remove("QUICKSDK_UID");
        foreach (string setting in settings)
            info.Environment[setting.Substring(0, setting.IndexOf('='))] = setting.Substring(setting.IndexOf('=') + 1);
        Process process = new Process { StartInfo = info };
        process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
        process.ErrorDataReceived += (s, e) => { if (e.Data != null && errors != null) lock (errors) errors.AppendLine(e.Data); };
        process.Start();
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        return process;
    }

    static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>Sends the server process a signal: STOP, and it stops answering; CONT, and it goes on.</summary>
    public void Signal(string signal)
    {
        Process.Start("kill", "-" + signal + " " + m_server.Id).WaitForExit();
    }

    static void Stop(Process p)
    {
        if (!p.HasExited)
            p.Kill(true);
        p.WaitForExit();
    }

    public void Dispose()
    {
        foreach (Process p in new[] { m_player, m_server })
            if (p != null)
                Stop(p);
        if (Directory.Exists(m_dataHome))
            Directory.Delete(m_dataHome, true);
    }
}
