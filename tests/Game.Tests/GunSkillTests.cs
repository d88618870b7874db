/*
 * Plays the fishing room through GameRun and matches the server log's send and recv lines (a
 * message number and its fields) against what the screen shows. Every test starts the game for
 * account g1, logs in, and enters a room with RoomTests.Enter. Several tests then shoot with
 * RoomTests.ShootFishUntil. The tests cover the gun-level limit and the diamond unlock, the ice
 * and summon cards bought through BuyAndUse, the fish tide, the novice task, the bomb fish, the
 * VIP-gated small gun, and reconnecting after the server stops answering. Fish kinds are worked
 * out from fish ids by the server's rule, which the novice-task test spells out.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// The room's guns and skills, run as a player runs them.
/// </summary>
public class GunSkillTests
{
    /// <summary>
    /// The level label on the player's gun at Seat04. Tests poll its text until it shows the
    /// expected level.
    /// </summary>
    const string Score = "GameMainView/Seat04/m_GunParent/Gun_100(Clone)/label_score";

    [Fact]
    public void TheGunLevelStaysWithinTheUnlockedLevelsAndUnlockingCostsDiamonds()
    {
        // This run unlocks gun levels only up to 10.
        using (GameRun run = new GameRun("GAME_GUN_UNLOCK_LV=10"))
        {
            run.StartGame("g1");
            run.Login();
            RoomTests.Enter(run);
            // The first click reaches level 10, the top unlocked level. The next click must be
            // refused by a 10026 carrying the "not unlocked" reason.
            run.Type("click UIGameMain/UiAddPaoBtn");
            GameRun.WaitFor(() => run.Ask("dump " + Score).Contains("text=\"10\""), 10, "level 10");
            run.Type("click UIGameMain/UiAddPaoBtn");
            GameRun.WaitFor(() => run.ServerLog.Contains("send 10026"), 10, "the refusal");
            Assert.Contains("send 10026 m_10026_toc {roomId=0, tableId=0, seat_index=0, player_id=0, er_index=1, er_reason=\"炮台等级未解锁\"}", run.ServerLog);

            // The unlock dialog offers level 50. Its 10020 reply sets gun_lv to 50 and leaves 50
            // diamonds.
            run.Type("click UIGameMain/UiUnlockGunBtn", "wait 1");
            Assert.Contains("m_ShowGunLv text=\"50\"", run.Ask("dump UIGameMain/UIUnlockGunDialogBtn"));
            run.Type("click UIGameMain/UIUnlockGunDialogBtn");
            GameRun.WaitFor(() => run.ServerLog.Contains("send 10020"), 10, "the unlock");
            run.Type("click UIGameMain/UiAddPaoBtn");
            Assert.Contains("send 10020 m_10020_toc {roomId=2, tableId=1, seat_index=1, player_id=10001, gun_lv=50, diamonds=50}", run.ServerLog);
            GameRun.WaitFor(() => run.Ask("dump " + Score).Contains("text=\"50\""), 10, "level 50");
            // A shot costs the gun level: the unlock paid 5000 gold.
            run.Ask("touch 640 600");
            // The shot's bullet_level must be 50. Given the existing note, gold=104950 is 100000
            // plus the unlock's 5000 less the shot's 50.
            GameRun.WaitFor(() => run.ServerLog.Contains("bullet_level=50,"), 10, "the shot");
            Assert.Contains("gold=104950}", run.ServerLog);
        }
    }

    // A card with none left is offered for diamonds (5 for 25); bought, it is used.
    internal static void BuyAndUse(GameRun run, string button, string card)
    {
        run.Type("click GameMainView/" + button);
        // Waits until the purchase offer names the expected card.
        GameRun.WaitFor(() => run.Ask("dump Game_Dialog").Contains("m_Name text=\"" + card + "\""), 10, "the offer");
        run.Type("send Game_Dialog/PropCardBuy(Clone) onClickBuy");
        // Waits for the server's 700 reply confirming the purchase succeeded.
        GameRun.WaitFor(() => run.ServerLog.Contains("send 700 m_700_toc {is_succ=True"), 10, "the purchase");
        // Clicks the card again, now owned, to use it.
        run.Type("wait 0.5", "click GameMainView/" + button);
        // A count of 4 is the 5 bought less the one just used.
        GameRun.WaitFor(() => run.Ask("dump GameMainView/" + button).Contains("num text=\"4\""), 10, "the card count");
    }

    [Fact]
    public void TheIceCardStopsTheFishUntilTheServerReleasesThemAndTheBossCardSummonsOne()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("g1");
            run.Login();
            RoomTests.Enter(run);
            GameRun.WaitFor(() => run.Ask("dump GameMainView/m_parent").Contains("Fish_1(Clone)"), 20, "a fish");
            BuyAndUse(run, "m_IceBtn", "冰冻卡");
            // The freeze lasts 5000 and names the frozen fish ids, starting with fish 1.
            Assert.Contains("send 10032 m_10032_toc {roomId=2, tableId=1, seat_index=1, player_id=10001, frozen_time=5000, szfish_id=[1,", run.ServerLog);
            string from = run.Ask("pos GameMainView/m_parent/Fish_1(Clone)");
            run.Type("wait 1");
            // While frozen, Fish_1 must be at the same position after a second's wait.
            Assert.Equal(from, run.Ask("pos GameMainView/m_parent/Fish_1(Clone)"));
            // Only after the server's 10033 ends the ice must Fish_1 have moved.
            GameRun.WaitFor(() => run.ServerLog.Contains("send 10033"), 10, "the ice to end");
            run.Type("wait 1");
            Assert.NotEqual(from, run.Ask("pos GameMainView/m_parent/Fish_1(Clone)"));

            BuyAndUse(run, "m_BossBtn", "召唤卡");
            // In this order, line by line: the 10030 card use (card_type 2, 4 left), a 10037, then
            // a 10002 that adds a fish of type 6.
            Assert.Matches("send 10030 m_10030_toc \\{[^\\n]*card_type=2, card_count=4\\}\\n[^\\n]*send 10037 [^\\n]*\\n[^\\n]*send 10002 m_10002_toc \\{roomId=2, tableId=1, v_many_fish=\\[\\{fish_id=\\d+, fish_type=6,", run.ServerLog);
            // Two cards at 25 each leave 50 diamonds, so the account had 100 here.
            Assert.Contains("diamonds=50}", run.ServerLog);
        }
    }

    [Fact]
    public void AFishTideSpeedsTheFishAwayAndWipesInTheNextScene()
    {
        // This run makes the tide arrive sooner, so it falls within the test's waits.
        using (GameRun run = new GameRun("GAME_TIDE_SECONDS=10"))
        {
            run.StartGame("g1");
            run.Login();
            RoomTests.Enter(run);
            GameRun.WaitFor(() => run.Ask("dump GameMainView/m_parent").Contains("Fish_1(Clone)"), 20, "a fish");
            // The tide is announced by 10035 switching to scene 2, together with a game status
            // whose stage is 3.
            GameRun.WaitFor(() => run.ServerLog.Contains("send 10035 m_10035_toc {roomId=2, tableId=1, scence_id=2}"), 20, "the tide");
            Assert.Contains("send 10000 m_10000_toc {roomId=2, tableId=1, game_status=1, stage=3}", run.ServerLog);
            // At speed 7 a fish swims 7 in the 0.1 s between two looks; the tide makes it four times faster and more.
            // A fish that swims off the screen is parked at (0, -1000): the looks are taken again until both find
            // the first fish on screen still swimming.
            int[] from = null, to = null;
            GameRun.WaitFor(() =>
            {
                // Takes the first Fish_n entry in the dump, found by its indented line.
                string fish = "GameMainView/m_parent/" + Regex.Match(run.Ask("dump GameMainView/m_parent"), ">   (Fish_\\d+\\(Clone\\))").Groups[1].Value;
                from = RoomTests.Pos(run, fish);
                to = RoomTests.Pos(run, fish);
                return from != null && to != null && from[1] != -1000 && to[1] != -1000;
            }, 10, "a fish seen swimming twice", 0);
            // Sums the x and y moves between the two looks. A fish at ordinary speed moves about 7
            // and stays well under 40.
            Assert.True(Math.Abs(from[0] - to[0]) + Math.Abs(from[1] - to[1]) > 40, string.Join(",", from) + " " + string.Join(",", to));
            string screen = run.Ask("dump UIGameMain");
            // The new scene shows the bg-2 background and the second bubble set instead of the
            // first.
            Assert.Contains("m_Texture_NewMap sprite=bg-2", screen);
            Assert.Contains("m_SenceBubble_02", screen);
            Assert.DoesNotContain("m_SenceBubble_01", screen);
        }
    }

    [Fact]
    public void TheNoviceTaskCountsTheClownfishCaughtAndPaysOnceTenAre()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("g1");
            run.Login();
            RoomTests.Enter(run);
            string task = run.Ask("dump GameMainView/m_TaskView");
            // The novice task starts at 0 of 10 and pays 2000.
            Assert.Contains("m_schedule text=\"0\"", task);
            Assert.Contains("m_scheduleMax text=\"/10\"", task);
            Assert.Contains("m_reward_num text=\"2000\"", task);
            // Kind 1 dies on its first hit; other kinds don't count.
            RoomTests.ShootFishUntil(run, () => run.Ask("dump GameMainView/m_TaskView").Contains("m_schedule text=\"1\""), "a clownfish caught", 40, "1");
            // A catch is reported to the game by a 10007.
            Assert.Contains("send 10007", run.ServerLog);
            RoomTests.ShootFishUntil(run, () => run.ServerLog.Contains("send 755"), "ten clownfish caught", 150, "1");
            // The task's 755 reward is prop 1001, 2000 of it. The reward dialog shows its dl_1001
            // icon.
            Assert.Contains("send 755 m_755_toc {is_succ=True, fail_index=0, fail_reason=\"\", prop_list=[{prop_id=1001, prop_type=1, prop_action=1, prop_num=2000,", run.ServerLog);
            Assert.Contains("icon sprite=dl_1001", run.Ask("dump Game_Dialog/reward(Clone)"));
            // The next task follows: ten of kind 2 for 5000, counted from the 755 on. Bullets still in flight may catch some:
            // the server's kinds run 1..6 by fish id, every 12th a bomb.
            GameRun.WaitFor(() => run.Ask("dump GameMainView/m_TaskView").Contains("m_reward_num text=\"5000\""), 10, "the next task");
            GameRun.WaitFor(() =>
            {
                // Counts only the kills logged after the 755 reward, where the next task begins.
                string after = run.ServerLog.Substring(run.ServerLog.IndexOf("send 755 m_755_toc {is_succ=True"));
                // For each id, skips multiples of 12 (the bomb) and takes (id - 1) % 6 + 1 as the
                // kind. For example, id 8 gives 7 % 6 + 1 = 2 and counts, id 24 is a bomb, and id
                // 3 is kind 3.
                int kind2 = 0;
                foreach (System.Text.RegularExpressions.Match kill in Regex.Matches(after, "send 10007 [^\\n]*player_id=10001,[^\\n]*szfish_id=\\[([\\d, ]+)\\]"))
                    foreach (string id in kill.Groups[1].Value.Split(", "))
                        kind2 += int.Parse(id) % 12 != 0 && (int.Parse(id) - 1) % 6 + 1 == 2 ? 1 : 0;
                // The task's progress must equal this count of kind-2 kills.
                return run.Ask("dump GameMainView/m_TaskView").Contains("m_schedule text=\"" + kind2 + "\"");
            }, 10, "the kind 2 caught since");
        }
    }

    // Every 12th fish is the bomb (kind 30): caught, the game names the fish on screen (10034) and the server's 10007 catches them.
    [Fact]
    public void TheBombFishCatchesTheFishOnScreen()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("g1");
            run.Login();
            RoomTests.Enter(run);
            // Shoots until the game's 10034 appears, which reports the fish the bomb reached.
            RoomTests.ShootFishUntil(run, () => run.ServerLog.Contains("recv 10034"), "the bomb", 90, "30");
            GameRun.WaitFor(() => Regex.IsMatch(run.ServerLog, "recv 10034 [^\\n]*\\n[^\\n]*send 10007"), 10, "the bomb's kills");
            // The bomb's 10034 must be followed on the very next line by the server's 10007, which
            // holds the gold won and the ids caught.
            System.Text.RegularExpressions.Match bomb = Regex.Match(run.ServerLog, "recv 10034 m_10034_tos \\{roomId=2, tableId=1, seat_index=1, player_id=10001, full_bomb_fish_id=0, szfish_id=\\[([\\d, ]+)\\]\\}\\n[^\\n]*send 10007 [^\\n]*gold=(\\d+), [^\\n]*szfish_id=\\[([\\d, ]+)\\][^\\n]*total_gold=\\d+\\}");
            Assert.True(bomb.Success, run.ServerLog);
            string[] named = bomb.Groups[1].Value.Split(", "), caught = bomb.Groups[3].Value.Split(", ");
            // At least two fish must be caught, and each one must be among those the 10034 named.
            Assert.True(caught.Length >= 2 && Array.TrueForAll(caught, id => Array.IndexOf(named, id) >= 0), bomb.Value);
            // The payout must be at least 2 gold per fish caught.
            Assert.True(int.Parse(bomb.Groups[2].Value) >= 2 * caught.Length, bomb.Value);
            // After the bomb, the gold shown must come to match the server's own count.
            GameRun.WaitFor(() => RoomTests.Gold(run) == RoomTests.ServerGold(run), 10, "the gold shown");
        }
    }

    [Fact]
    public void TheSmallGunWaitsForAVipLevelAndSendsToTheShop()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("g1");
            run.Login();
            RoomTests.Enter(run);
            // The small gun starts locked: the seat shows a lock button.
            Assert.Contains("m_LockBtn", run.Ask("dump GameMainView/Seat04"));
            run.Type("send GameMainView/Seat04 ClickUnlockMinGun", "wait 1");
            Assert.Contains("成为VIP即可开启", run.Ask("dump GameMainView/Seat04/SecCanvas/samlllock(Clone)"));
            run.Type("send GameMainView/Seat04/SecCanvas/samlllock(Clone) OnClickButton");
            GameRun.WaitFor(() => run.ServerLog.Contains("send 10023"), 10, "the refusal");
            // The server's 10023 refuses with little_gun_id 0 and the VIP reason.
            Assert.Contains("send 10023 m_10023_toc {roomId=2, tableId=1, seat_index=1, player_id=10001, little_gun_id=0, er_reason=\"成为VIP即可开启双炮模式\"}", run.ServerLog);
            run.Type("click TrdPageCanvas/TipsDialog(Clone)/sure", "wait 1");
            // Confirming the refusal's tip opens the shop, which shows VIP 0.
            Assert.Contains("m_current_vip text=\"0\"", run.Ask("dump Game_Dialog/shop(Clone)"));
        }
    }

    // The server stops answering: five heartbeats unanswered drop the wifi icon and the game logs in again (268) on a new
    // connection. The server kept the seat, sends the room again, and the game asks which of its fish died meanwhile (10040).
    [Fact]
    public void AfterTheConnectionDropsTheGameReconnectsToItsSeat()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("g1");
            run.Login();
            RoomTests.Enter(run);
            run.Ask("touch 640 600");
            // One shot is logged before the stop, so the count checked at the end is two.
            GameRun.WaitFor(() => run.ServerLog.Contains("send 10003"), 10, "a shot");
            // The finally below always sends CONT, even when a wait or assertion fails. Without
            // it, the rest of the test and the run's cleanup would face a server that no longer
            // answers.
            run.Signal("STOP");
            try
            {
                GameRun.WaitFor(() => run.Ask("dump Game_Dialog").Contains("reLoading(Clone)"), 30, "the reconnect overlay");
                // During the outage the wifi icon falls to m_wifiLogo3.
                Assert.Contains("m_wifiLogo3", run.Ask("dump GameMainView"));
            }
            finally
            {
                run.Signal("CONT");
            }
            // Waits for the login 268 and then a later 10040 that names at least one fish id.
            GameRun.WaitFor(() => Regex.IsMatch(run.ServerLog, "recv 268 [^\\n]*\\n(.*\\n)*.*recv 10040 m_10040_tos \\{[^\\n]*szfish_id=\\[\\d"), 20, "the fish asked after");
            // The relogin as g1 must be accepted: 269 with reason 0, then 1089 seating the player
            // again at room 2, table 1, seat 1.
            Assert.Matches("recv 268 m_268_tos \\{[^\\n]*account=\"g1\"[\\s\\S]*send 269 m_269_toc \\{reason_index=0,[^\\n]*\\n[^\\n]*send 1089 m_1089_toc \\{is_me=True, is_succ=True, reason=\"\", room_id=2, table_id=1, seat_index=1,", run.ServerLog);
            Assert.DoesNotContain("send 1092", run.ServerLog);
            GameRun.WaitFor(() => !run.Ask("dump Game_Dialog").Contains("reLoading(Clone)"), 10, "the overlay to go");
            // The game stays in GameView instead of going back to the hall.
            Assert.Equal("GameView", run.Scene());
            GameRun.WaitFor(() => RoomTests.Gold(run) == RoomTests.ServerGold(run), 10, "the seat's gold");
            run.Ask("touch 640 600");
            // Exactly two 10003 shots: the one before the stop and this one on the new connection.
            GameRun.WaitFor(() => Regex.Matches(run.ServerLog, "send 10003").Count == 2, 10, "a shot on the new connection");
        }
    }
}
