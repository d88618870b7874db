/*
 * Runs the whole game through GameRun the way a player would: start-up and the update check, the
 * closed-server and network-error dialogs, login, refusal, logout, heartbeats, reconnect and kick.
 * Each test starts the game with a uid, drives the UI with Type commands, and reads the UI by
 * asking for dumps of named canvases and views. It waits on UI text, the scene name, the game log
 * or the server log through GameRun.WaitFor, which takes a condition, a limit and a description of
 * what is awaited. Some runs take an environment setting that changes the server's behaviour.
 * Disposing the run at the end of each using block shuts it down.
 */
using Xunit;

/// <summary>
/// Start-up, login, logout, heartbeat, reconnect and kick, run as a player runs them.
/// </summary>
public class StartLoginTests
{
    [Fact]
    public void StartUpChecksForUpdatesAndOpensLogin()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("u1");
            run.WaitScene("Login");
            Assert.Contains("http POST", run.ServerLog);
        }
    }

    [Fact]
    public void ClosedServerShowsItsDialogWhoseOkQuits()
    {
        using (GameRun run = new GameRun("GAME_SERVER_CLOSED=1"))
        {
            run.StartGame("u1");
            GameRun.WaitFor(() => run.Ask("dump TrdPageCanvas").Contains("停服"), 20, "the closed dialog");
            Assert.Equal("Loading", run.Scene());
            run.Type("click TrdPageCanvas/TipsDialog(Clone)/sure");
            GameRun.WaitFor(() => run.Quit, 20, "the game to quit");
        }
    }

    [Fact]
    public void UnreachableUpdateServerShowsTheNetworkErrorWhoseOkAsksAgain()
    {
        // run is built from down, and down is disposed before the game starts, so the update
        // request finds nothing to answer it.
        GameRun down = new GameRun();
        using (GameRun run = new GameRun(down))
        {
            down.Dispose();
            run.StartGame("u1");
            GameRun.WaitFor(() => run.Ask("dump TrdPageCanvas").Contains("网络错误"), 20, "the network error");
            run.Type("click TrdPageCanvas/TipsDialog(Clone)/sure");
            // Each occurrence of "failed" adds one piece to the split, so more than 2 pieces means
            // at least two failed requests: the first, plus the one the OK button sent again.
            GameRun.WaitFor(() => run.Log.Split("failed").Length > 2, 20, "the second request");
        }
    }

    [Fact]
    public void LoginShowsThePlayerInTheHallAndTwoUidsAreTwoPlayers()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("alice");
            run.Login();
            // The first uid becomes player 10001, and the second uid at 139 becomes 10002, which
            // shows that two uids give two different players.
            Assert.Contains("text=\"100000\"", run.Ask("dump HallView/m_labCoin"));
            Assert.Contains("text=\"玩家10001\"", run.Ask("dump HallView/m_labName"));

            run.StartGame("bob");
            run.Login();
            Assert.Contains("text=\"玩家10002\"", run.Ask("dump HallView/m_labName"));
        }
    }

    [Fact]
    public void RefusedLoginShowsTheReasonAndStaysOnLogin()
    {
        using (GameRun run = new GameRun())
        {
            // The uid is empty, which the server must refuse, so the test stays on the Login
            // scene.
            run.StartGame("");
            run.WaitScene("Login");
            run.Type("click LoginView/UiLoginBtn");
            GameRun.WaitFor(() => run.Ask("dump SecPageCanvas").Contains("账号为空"), 20, "the refusal");
            Assert.Equal("Login", run.Scene());
        }
    }

    [Fact]
    public void LogoutReturnsToLoginAndLoggingInAgainWorks()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("u1");
            run.Login();
            // The one-second wait gives the settings page time to exist before its LogOutClick is
            // sent.
            run.Type("send HallView onClickSecPage Prefab/Setting/setting", "wait 1", "send HallView/SecPageCanvas/setting(Clone) LogOutClick");
            run.WaitScene("Login");
            Assert.Contains("recv 280", run.ServerLog);
            run.Login();
        }
    }

    [Fact]
    public void HeartbeatsGoOutAndAServerBackInTimeTakesTheReconnect()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("u1");
            run.Login();
            GameRun.WaitFor(() => run.ServerLog.Contains("send 40"), 20, "a heartbeat");
            // STOP pauses the server. Fourteen seconds later CONT resumes it, and the client's
            // reconnect, message 269, must then reach it.
            run.Signal("STOP");
            System.Threading.Thread.Sleep(14000);
            run.Signal("CONT");
            GameRun.WaitFor(() => run.ServerLog.Contains("send 269"), 30, "the reconnect");
            Assert.Equal("EarlyHall", run.Scene());
        }
    }

    [Fact]
    public void AReconnectThatRunsOutOfTimeReturnsToLogin()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("u1");
            run.Login();
            // This time the server is never resumed, so the reconnect runs out of time and the
            // disconnect dialog appears.
            run.Signal("STOP");
            GameRun.WaitFor(() => run.Ask("dump HallView/TrdPageCanvas").Contains("请重新登录"), 60, "the disconnect dialog");
            run.Type("click HallView/TrdPageCanvas/TipsDialog(Clone)/sure");
            run.WaitScene("Login");
        }
    }

    [Fact]
    public void AKickReturnsToLoginAndShowsTheReason()
    {
        using (GameRun run = new GameRun("GAME_KICK_AFTER=5"))
        {
            run.StartGame("u1");
            run.Login();
            GameRun.WaitFor(() => run.Ask("dump SecPageCanvas").Contains("踢下线"), 30, "the kick's reason");
            Assert.Equal("login", run.Scene());
        }
    }
}
