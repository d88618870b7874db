using System;
using System.Text.RegularExpressions;
using Xunit;
using RxMatch = System.Text.RegularExpressions.Match;

/// <summary>
/// The fishing room, run as a player runs it: enter, seats, fish, shots, hits, drops, leave.
/// </summary>
public class RoomTests
{
    const string Me = "GameMainView/Seat04/m_PlayerInfo/";

    // From the hall into the room, until the server's seat shows the player.
    internal static void Enter(GameRun run)
    {
        run.Type("send HallView onClickMainGame");
        run.WaitScene("GameView");
        GameRun.WaitFor(() => Regex.IsMatch(run.Ask("dump GameMainView"), "Seat0\\d"), 30, "the seat");
    }

    internal static int Gold(GameRun run)
    {
        return int.Parse(Regex.Match(run.Ask("dump " + Me + "label_coin"), "text=\"(\\d+)\"").Groups[1].Value);
    }

    // The gold the server last told the room player 10001 holds: after a shot of theirs (10003) or a kill (10007).
    internal static int ServerGold(GameRun run)
    {
        return int.Parse(Regex.Match(run.ServerLog, "send 1000[37] [^\\n]*player_id=10001,[^\\n]*gold=(\\d+)\\}", RegexOptions.RightToLeft).Groups[1].Value);
    }

    internal static int[] Pos(GameRun run, string path)
    {
        RxMatch m = Regex.Match(run.Ask("pos " + path), "> pos (-?\\d+) (-?\\d+)");
        return m.Success ? new[] { int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value) } : null;
    }

    // Touches a fish above the gun (which sits at the screen's centre), within reach of it, until the server's log shows what
    // is awaited; alone, that is awaited before each touch too, so that no touch follows it.
    internal static void ShootFishUntil(GameRun run, Func<bool> done, string what, int seconds = 40, string kind = "\\d+", bool alone = false, int reach = 1000)
    {
        GameRun.WaitFor(() =>
        {
            foreach (RxMatch fish in Regex.Matches(run.Ask("dump GameMainView/m_parent"), ">   (Fish_" + kind + "\\(Clone\\))"))
            {
                int[] p = Pos(run, "GameMainView/m_parent/" + fish.Groups[1].Value);
                if (alone && done())
                    return true;
                if (p != null && p[1] > 60 && Math.Abs(p[0]) < 500 && p[0] * p[0] + p[1] * p[1] < reach * reach)
                    run.Type("touch " + (p[0] + 640) + " " + (p[1] + 360));
            }
            return done();
        }, seconds, what);
    }

    [Fact]
    public void EnteringSeatsMeAndShowsAnotherPlayerUntilTheyLeave()
    {
        using (GameRun run = new GameRun())
        using (GameRun other = new GameRun(run))
        {
            run.StartGame("r1");
            run.Login();
            Enter(run);
            string me = run.Ask("dump " + Me.TrimEnd('/'));
            Assert.Contains("label_name text=\"玩家10001\"", me);
            Assert.Contains("label_coin text=\"100000\"", me);
            Assert.Contains("Gun_100(Clone)", run.Ask("dump GameMainView/Seat04/m_GunParent"));
            Assert.Contains("send 1089 m_1089_toc {is_me=True, is_succ=True, reason=\"\", room_id=2, table_id=1, seat_index=1", run.ServerLog);

            other.StartGame("r2");
            other.Login();
            Enter(other);
            GameRun.WaitFor(() => run.Ask("dump GameMainView").Contains("Seat03"), 20, "the other player's seat");
            Assert.Contains("label_name text=\"玩家10002\"", run.Ask("dump GameMainView/Seat03/m_PlayerInfo"));
            Assert.Contains("label_name text=\"玩家10001\"", other.Ask("dump GameMainView/Seat04/m_PlayerInfo"));

            other.Type("click UIGameMain/UIBackBtn");
            GameRun.WaitFor(() => !run.Ask("dump GameMainView").Contains("Seat03"), 20, "the seat to free");
            Assert.Contains("send 1092", run.ServerLog);
        }
    }

    [Fact]
    public void TheSceneSetsTheBackgroundAndFishSwimAlongTheirPaths()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("r1");
            run.Login();
            Enter(run);
            Assert.Contains("sprite=bg-1", run.Ask("dump UIGameMain/m_Texture_CurMap"));
            GameRun.WaitFor(() => run.Ask("dump GameMainView/m_parent").Contains("Fish_1(Clone)"), 20, "a fish");
            int[] from = Pos(run, "GameMainView/m_parent/Fish_1(Clone)");
            run.Type("wait 1");
            int[] to = Pos(run, "GameMainView/m_parent/Fish_1(Clone)");
            // Kind 1 swims at speed 7, 70 a second along its path, from the left edge of the server's view (the right of mine).
            Assert.InRange(from[0] - to[0], 60, 150);
            Assert.InRange(from[0], -900, 900);
        }
    }

    [Fact]
    public void ATouchFiresABulletThatCostsGoldAndOthersSeeIt()
    {
        using (GameRun run = new GameRun())
        using (GameRun other = new GameRun(run))
        {
            run.StartGame("r1");
            run.Login();
            Enter(run);
            // Ice needs an ice card, and before any kill there is none: the card is offered instead.
            run.Type("click GameMainView/m_IceBtn");
            GameRun.WaitFor(() => run.Ask("dump Game_Dialog").Contains("PropCardBuy(Clone)"), 10, "the ice card offer");
            other.StartGame("r2");
            other.Login();
            Enter(other);
            run.Ask("touch 640 600");
            GameRun.WaitFor(() => run.ServerLog.Contains("recv 10003 m_10003_tos {roomId=2, tableId=1,"), 10, "the shot");
            Assert.Contains("player_id=10001, bullet_radian=0, bullet_level=1,", run.ServerLog);
            Assert.Contains("gold=99999}", run.ServerLog);
            // The gold shown follows the server's: the shot's, or a kill's after it.
            GameRun.WaitFor(() => Gold(run) == ServerGold(run), 10, "the gold to go down");
            GameRun.WaitFor(() => other.Ask("dump UIGameMain/BulletParentTran").Contains("zidan_100(Clone)"), 10, "the bullet on the other screen");

            // Auto fire needs the month card: without it the month card page opens and nothing fires.
            run.Type("click GameMainView/m_AutoShotBtn");
            GameRun.WaitFor(() => run.Ask("dump Game_Dialog").Contains("MonthCard(Clone)"), 10, "the month card page");
        }
    }

    [Fact]
    public void ASeatHasNoMoreThan22BulletsInFlight()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("r1");
            run.Login();
            Enter(run);
            for (int i = 0; i < 40; i++)
                run.Type("touch 640 700", "wait 0.2");
            run.Type("wait 1");
            int bullets = Regex.Matches(run.Ask("dump UIGameMain/BulletParentTran"), "zidan_100").Count;
            int shots = Regex.Matches(run.ServerLog, "recv 10003").Count;
            int live = shots - Regex.Matches(run.ServerLog, "recv 10006").Count;
            Assert.InRange(bullets, 1, 22);
            Assert.InRange(live, 1, 22);
            Assert.True(shots >= 22, shots + " shots");
        }
    }

    [Fact]
    public void AHitReportsRoomTableAndSeatAndTheKillPaysGoldAndDropsALockCard()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("r1");
            run.Login();
            Enter(run);
            ShootFishUntil(run, () => run.ServerLog.Contains("send 10007"), "a kill");
            Assert.Contains("recv 10006 m_10006_tos {roomId=2, tableId=1, bullet_id=", run.ServerLog);
            Assert.Matches("recv 10006 m_10006_tos \\{roomId=2, tableId=1, bullet_id=\\d+, seat_id=1,", run.ServerLog);
            int total = int.Parse(Regex.Match(run.ServerLog, "send 10007 .*total_gold=(\\d+)").Groups[1].Value);
            GameRun.WaitFor(() => Gold(run) == total, 10, "the gold shown to reach " + total);

            // The kill dropped a lock card: it locks on a fish, which the gun then fires at by itself.
            run.Type("click GameMainView/m_LockShotBtn");
            GameRun.WaitFor(() => run.Ask("dump GameMainView").Contains("m_FirshAmi"), 10, "the lock");
            Assert.Matches("send 10030 m_10030_toc \\{roomId=2, tableId=1, seat_index=1, player_id=10001, card_type=0, card_count=\\d+\\}", run.ServerLog);
        }
    }

    // Every fifth hit on live fish in a room does double damage: the server names its fish (10015) and the game marks them.
    [Fact]
    public void ADoubleDamageHitShowsOnItsFish()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("r1");
            run.Login();
            Enter(run);
            ShootFishUntil(run, () => run.Ask("dump GameMainView/m_parent").Contains("double_effect_01(Clone)"), "the double hit shown", 60, "[3-6]", true);
            Assert.Matches("send 10015 m_10015_toc \\{roomId=2, tableId=1, seat_index=1, player_id=10001, double_damage=2, szfish_id=\\[\\d+\\]\\}", run.ServerLog);
        }
    }

    // The boss the boss card summons, caught, gives its catcher the boss cannon (gun 21) for one shot. Its shell bursts about
    // 300 from the gun; the fish it gathered are paid as the cannon's catch (the big gold panel), then the own gun comes back.
    [Fact]
    public void TheSummonedBossCaughtGivesTheBossCannonForOneShotThenTheGunComesBack()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("r1");
            run.Login();
            Enter(run);
            GunSkillTests.BuyAndUse(run, "m_BossBtn", "召唤卡");
            string boss = Regex.Match(run.ServerLog, "card_type=2, card_count=4\\}\\n[^\\n]*\\n[^\\n]*send 10002 [^\\n]*fish_id=(\\d+), fish_type=6,").Groups[1].Value;
            ShootFishUntil(run, () => run.ServerLog.Contains("gun_id=21, gun_lv="), "the boss caught", 120, "\\d+", true);
            Assert.Matches("send 10007 [^\\n]*szfish_id=\\[([\\d, ]+, )?" + boss + "[,\\]][\\s\\S]*send 10008 m_10008_toc \\{roomId=2, tableId=1, seat_index=1, player_id=10001, gun_id=21,", run.ServerLog);
            GameRun.WaitFor(() => run.Ask("dump GameMainView/Seat04/m_GunParent").Contains("Gun_10035(Clone)"), 10, "the cannon");

            // Its shot goes at a clownfish within the shell's reach: its one hit catches that.
            ShootFishUntil(run, () => run.ServerLog.Contains("gun_id=21, gun_direction="), "the cannon's shot", 90, "1", true, 250);
            GameRun.WaitFor(() => run.Ask("dump GameMainView").Contains("CaiJin(Clone)"), 10, "the cannon's catch");
            GameRun.WaitFor(() => run.Ask("dump GameMainView/Seat04/m_GunParent").Contains("Gun_100(Clone)"), 10, "the own gun back");
            Assert.Single(Regex.Matches(run.ServerLog, "recv 10003 [^\\n]*gun_id=21,"));
            Assert.Matches("recv 10006 [^\\n]*gun_id=21, szfish_id=\\[[\\d, ]+\\][\\s\\S]*send 10007 [^\\n]*player_id=10001, gold=[1-9]\\d*, gun_id=21,[^\\n]*\\n[\\s\\S]*recv 10011 [\\s\\S]*send 10008 [^\\n]*player_id=10001, gun_id=1,", run.ServerLog);
        }
    }

    [Fact]
    public void DropsShowAtTheFishAndReachTheBackpack()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("r1");
            run.Login();
            Enter(run);
            ShootFishUntil(run, () => Regex.IsMatch(run.ServerLog, "send 10007 .*v_fall_items=\\[\\{"), "a kill that drops");
            Assert.Matches("item sprite=dl_200[12]", run.Ask("dump GameMainView"));
            run.Type("click UIGameMain/UIBackBtn");
            run.WaitScene("EarlyHall");
            run.Type("send HallView onClickSecPage Prefab/Backpack/backpack", "wait 1");
            Assert.Contains("icon sprite=bb_2001", run.Ask("dump HallView/SecPageCanvas"));
        }
    }

    [Fact]
    public void TheBackButtonLeavesForTheHallWithTheServersGold()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("r1");
            run.Login();
            Enter(run);
            run.Ask("touch 640 600");
            run.Ask("touch 300 600");
            GameRun.WaitFor(() => Regex.Matches(run.ServerLog, "send 10003").Count == 2, 10, "two shots");
            run.Type("wait 1", "click UIGameMain/UIBackBtn");
            run.WaitScene("EarlyHall");
            Assert.Contains("recv 784", run.ServerLog);
            GameRun.WaitFor(() => run.Ask("dump HallView/m_labCoin").Contains("text=\"" + ServerGold(run) + "\""), 10, "the hall's gold");
            Assert.InRange(ServerGold(run), 99998, 100500);
        }
    }

    [Fact]
    public void AnIdlePlayerIsPutOutOfTheRoomWithTheServersMessage()
    {
        using (GameRun run = new GameRun("GAME_ROOM_IDLE_SECONDS=12"))
        {
            run.StartGame("r1");
            run.Login();
            Enter(run);
            GameRun.WaitFor(() => run.Ask("dump TrdPageCanvas").Contains("m_Content text=\"超过1分钟没有操作,被提出房间!\""), 30, "the idle kick");
            Assert.Contains("send 810 m_810_toc {room_id=2, over_time=1}", run.ServerLog);
            run.Type("click TrdPageCanvas/TipsDialog(Clone)/sure");
            run.WaitScene("EarlyHall");
        }
    }
}
