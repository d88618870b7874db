/*
 * Plays the little games and the hall's local screens through GameRun, asserting each screen's
 * numbers against values the test computes itself. Text and Sprite pull single fields out of a
 * scene dump; OpenGame goes from login to a game's scene. For the slot, Run and Pay recompute the
 * expected win from the dumped reel symbols using the line table and full-screen multipliers, so
 * the spin loop can check each result and the gamble that follows. The other tests trace bets and
 * payouts by hand from the starting 100000 coins.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

/// <summary>
/// The little games and the hall's local screens, played as a player plays them.
/// </summary>
public class LittleGamesTests
{
    /// <summary>
    /// Nine pay lines over the 15 reel cells, taking cell i as row i / 5 and column i % 5; each
    /// line takes one cell from every column, left to right.
    /// </summary>
    static readonly int[][] s_Lines = { new[] { 5, 6, 7, 8, 9 }, new[] { 0, 1, 2, 3, 4 }, new[] { 10, 11, 12, 13, 14 }, new[] { 0, 6, 12, 8, 4 },
        new[] { 10, 6, 2, 8, 14 }, new[] { 0, 6, 2, 8, 4 }, new[] { 10, 6, 12, 8, 14 }, new[] { 5, 1, 7, 3, 9 }, new[] { 5, 11, 7, 13, 9 } };
    /// <summary>
    /// Full-screen multiplier for each symbol, indexed by symbol minus one, so symbol 1 gives 5000
    /// and symbol 9 gives 50.
    /// </summary>
    static readonly int[] s_FullScreenMul = { 5000, 2500, 1000, 500, 400, 250, 150, 100, 50 };

    /// <summary>
    /// The caller must already have started the game; this logs in, opens the little-games page and
    /// sends the given click, then waits for the scene to load.
    /// </summary>
    static void OpenGame(GameRun run, string click, string scene)
    {
        run.Login();
        run.Type("send HallView onClickSecPage Prefab/Public/littlegames", "wait 1", "send HallView/SecPageCanvas/littlegames(Clone) " + click);
        run.WaitScene(scene);
    }

    /// <summary>
    /// Returns the first text value dumped for name, or an empty string when no such line exists,
    /// which the reveal wait relies on.
    /// </summary>
    static string Text(string screen, string name)
    {
        return Regex.Match(screen, "> +" + Regex.Escape(name) + " text=\"([^\"]*)\"").Groups[1].Value;
    }

    static string Sprite(string screen, string name)
    {
        return Regex.Match(screen, "> +" + Regex.Escape(name) + " sprite=(\\S+)").Groups[1].Value;
    }

    // The run of a line from its first cell: cells equal to its first non-wild symbol, or wild (1); and the wilds in it.
    static (int, int) Run(int[] cells, int[] line)
    {
        // Wild is symbol 1; if the whole line is wild, FirstOrDefault yields 0 and the run still
        // takes all five wild cells.
        int symbol = line.Select(i => cells[i]).FirstOrDefault(c => c != 1);
        // Example: cells [1,3,1,3,5] give symbol 3 and the run [1,3,1,3], so length 4 with 2
        // wilds.
        int[] run = line.Select(i => cells[i]).TakeWhile(c => c == symbol || c == 1).ToArray();
        return (run.Length, run.Count(c => c == 1));
    }

    // The slot's pay in total bets, and whether Little Mary follows.
    static int Pay(int[] cells, out bool bonus)
    {
        // An all-wild screen triggers the bonus and pays through the full-screen branch below.
        bonus = cells.All(c => c == 1);
        // The full-screen check comes first, so five identical high symbols pay their multiplier
        // instead of the 15 below.
        if (cells.All(c => c == cells[0]))
            return s_FullScreenMul[cells[0] - 1];
        // Mixed screens made only of symbols 7 to 9 pay 15; mixed screens of 4 to 6 pay 50.
        if (cells.All(c => c >= 7))
            return 15;
        if (cells.All(c => c >= 4 && c <= 6))
            return 50;
        int wins = 0;
        foreach (int[] line in s_Lines)
        {
            var (length, wilds) = Run(cells, line);
            // A line read right to left is only scored when the left run is shorter than five, so
            // a full line counts once, not twice.
            var (back, backWilds) = length >= 5 ? (0, 0) : Run(cells, line.Reverse().ToArray());
            // Each direction with a run of three or more adds one total bet; three or more wilds
            // in either run also set the bonus.
            wins += (length >= 3 ? 1 : 0) + (back >= 3 ? 1 : 0);
            bonus |= wilds >= 3 || backWilds >= 3;
        }
        return wins;
    }

    [Fact]
    public void BenzBmwTakesTheBetAndTheStopPaysByItsMultiplier()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("benz");
            OpenGame(run, "BCBMClick", "BenzBMW");
            // The first bet of 10万 takes all 100000 coins, so the second click on area 3 is
            // refused with the gold tip.
            run.Type("click BenzBmwView/m_SelectBetLvBtn2", "click BenzBmwView/m_BetBtn3", "click BenzBmwView/m_BetBtn3");
            string screen = run.Ask("dump");
            Assert.Contains("金币不足!", screen);
            Assert.Equal("0", Text(screen, "m_LabCoinNum"));
            Assert.Equal("10万", Text(screen, "m_LabBetInfo3"));
            Assert.Matches("m_LabTotalBetInfo\\d text=\"\\d", screen);

            GameRun.WaitFor(() => Regex.IsMatch(run.Ask("dump BenzBmwView"), "m_WinBetImage\\d"), 60, "the car to stop");
            // After the car stops, the five-second sleep lets the payout and the record list
            // settle before the dump.
            Thread.Sleep(5000);
            screen = run.Ask("dump BenzBmwView");
            MatchCollection records = Regex.Matches(screen, "recordIcon\\(Clone\\) sprite=(\\S+)");
            // The record list holds eight results; index 7 is the newest.
            Assert.Equal(8, records.Count);
            // Area 3 (benci_tb) pays 20 times; of the bonus rounds only 小四喜 (even areas) leaves it out.
            string newest = records[7].Groups[1].Value;
            bool paid = newest == "benci_tb" || newest == "dasixi1_tb" || newest == "damanguan1_tb";
            Assert.Equal(paid ? "200万" : "0", Text(screen, "m_LabCoinNum"));

            // The next round's repeat-bet replays the stake only while the coins cover it.
            GameRun.WaitFor(() => !Regex.IsMatch(run.Ask("dump BenzBmwView"), "m_WinBetImage\\d"), 60, "the next round");
            run.Type("click BenzBmwView/m_RenewalBetBtn");
            // Paid, the repeat bet takes the 10万 stake back out of 200万; unpaid, 0 coins cover
            // nothing and the balance stays 0.
            Assert.Equal(paid ? "190万" : "0", Text(run.Ask("dump BenzBmwView"), "m_LabCoinNum"));

            // The back button opens a close page whose OnClickBack returns to the hall scene.
            run.Type("send BenzBmwView ClickBack", "wait 1", "send SecPageCanvas/close(Clone) OnClickBack");
            run.WaitScene("EarlyHall");
        }
    }

    [Fact]
    public void ShzSpinPaysItsLinesAndTheGambleDoublesOrLosesTheWin()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("shz");
            OpenGame(run, "SHZClick", "ShzGame");
            run.Type("click ShzGameView/m_AddBtn");
            // coins tracks the expected balance; each spin costs 270, nine times the 30 the bet
            // label must show.
            int coins = 100000, win = 0;
            bool bonus = true;
            string screen;
            // The loop ends on the first winning spin, or after twelve spins; a bonus spin returns
            // at once, since Little Mary is not played here.
            for (int spin = 0; (win == 0 || bonus) && spin < 12; spin++)
            {
                GameRun.WaitFor(() => run.Ask("dump ShzGameView").Contains("m_StartBtn"), 30, "the start button");
                run.Type("click ShzGameView/m_StartBtn", "click ShzGameView/m_AddBtn");
                coins -= 270;
                screen = run.Ask("dump ShzGameView");
                Assert.Equal(coins.ToString(), Text(screen, "m_LabPlayerCoins"));
                Assert.Equal("30", Text(screen, "m_LabBetScore"));
                Thread.Sleep(5000);
                screen = run.Ask("dump ShzGameView");
                // The last digit of each result sprite is taken as the cell's symbol for Pay.
                int[] cells = Enumerable.Range(0, 15).Select(i => int.Parse(Regex.Match(Sprite(screen, "m_ResultImg" + i), "\\d$").Value)).ToArray();
                win = int.Parse(Text(screen, "m_LabScroe"));
                // Pay returns a count of total bets, so the shown score must be it times 270.
                Assert.Equal(Pay(cells, out bonus) * 270, win);
                if (bonus)
                    return;
            }
            Assert.True(win > 0, "no winning spin in 12");

            run.Type("send ShzGameView ClickBetBigSmall", "wait 2", "click ShzGameView/m_BetBigSmall/m_BetBtn0");
            Thread.Sleep(500);
            screen = run.Ask("dump ShzGameView/m_BetBigSmall");
            // The dice values are read from each sprite name after its first twelve characters.
            int a = int.Parse(Sprite(screen, "m_DiceImg1").Substring(12)), b = int.Parse(Sprite(screen, "m_DiceImg2").Substring(12));
            // Bet button 0 wins with a sum of 6 or less: doubles pay four times the win, others
            // twice, and a higher sum loses it all. Example: 2 and 3 pay 2 × win; 3 and 3 pay 4 ×
            // win.
            int gamble = a + b <= 6 ? win * (a == b ? 4 : 2) : 0;
            Assert.Equal(gamble.ToString(), Text(screen, "m_LabWinScore"));
            run.Type("click ShzGameView/m_BetBigSmall/m_CollectScoreBtn");
            Thread.Sleep(3000);
            screen = run.Ask("dump ShzGameView");
            // The spin win was never added to coins; only the gamble result reaches the balance
            // when it is collected, and the gamble panel closes.
            Assert.Equal((coins + gamble).ToString(), Text(screen, "m_LabPlayerCoins"));
            Assert.DoesNotContain("m_BetBigSmall", screen);
        }
    }

    [Fact]
    public void FiveStarTakesSuitBetsAndTheRevealPaysBySuit()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("wxhh");
            OpenGame(run, "WXHHClick", "WXHHGame");
            // The 1000000 chip exceeds the 100000 coins, so bet 1 must stay 0; two 10000 chips on
            // area 0 and one on area 4 leave 70000.
            run.Type("send WuxinghonghuiViews OnToggleSwitch 1000000", "click WuxinghonghuiViews/m_BetBtn1");
            run.Type("send WuxinghonghuiViews OnToggleSwitch 10000", "click WuxinghonghuiViews/m_BetBtn0", "click WuxinghonghuiViews/m_BetBtn0", "click WuxinghonghuiViews/m_BetBtn4");
            string screen = run.Ask("dump WuxinghonghuiViews");
            Assert.Equal("0", Text(screen, "m_MyBet1"));
            Assert.Equal("20000", Text(screen, "m_MyBet0"));
            Assert.Equal("10000", Text(screen, "m_MyBet4"));
            Assert.Equal("70000", Text(screen, "m_MyScore"));

            GameRun.WaitFor(() => Text(run.Ask("dump WuxinghonghuiViews"), "m_PaiSe0") != "", 30, "the reveal");
            screen = run.Ask("dump WuxinghonghuiViews");
            string suit = Text(screen, "m_PaiSe0");
            // Payouts are per 10 staked: 黑 pays 38, so 20000 returns 76000 for 146000; 宝石 pays 200
            // on its 10000 plus 30000, for 300000; any other suit leaves 70000.
            int coins = suit == "黑" ? 70000 + 20000 / 10 * 38 : suit == "宝石" ? 70000 + 10000 / 10 * 200 + 30000 : 70000;
            Assert.Equal(coins.ToString(), Text(screen, "m_MyScore"));
            Assert.Equal("8", Text(screen, "m_AllText0"));

            run.Type("send WuxinghonghuiViews OnClickClose");
            run.WaitScene("EarlyHall");
        }
    }

    [Fact]
    public void CashCowShakesOnlyWhenRipeAndLuckyWheelSpendsASpin()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("lucky");
            run.Login();
            const string cow = "HallView/SecPageCanvas/cashcow(Clone)";
            run.Type("send HallView onClickSecPage Prefab/Lucky/cashcow", "wait 1", "send " + cow + " yyyClick");
            // Shaking before the tree is ripe only shows a tip.
            Assert.Contains("摇钱树还未结果！", run.Ask("dump HallView/TrdPageCanvas"));
            // Seven fertilizer uses must fill experience to 10/10 and leave no fertilizer; the
            // shake then shows a 10000 reward.
            for (int i = 0; i < 7; i++)
                run.Type("send " + cow + " useHFClick");
            string screen = run.Ask("dump " + cow);
            Assert.Equal("10/10", Text(screen, "m_hfExp"));
            Assert.Equal("剩余化肥:0", Text(screen, "m_hfLast"));
            run.Type("send " + cow + " yyyClick", "wait 2.5");
            Assert.Contains("num text=\"10000\"", run.Ask("dump HallView/TrdPageCanvas"));

            const string wheel = "HallView/SecPageCanvas/lucky(Clone)";
            run.Type("send HallView onClickSecPage Prefab/Lucky/lucky", "wait 1", "send " + wheel + " onClickLottery");
            GameRun.WaitFor(() => run.Ask("dump " + wheel).Contains("content(Clone)"), 40, "the wheel to stop");
            screen = run.Ask("dump " + wheel);
            // One spin of the wheel must leave 4 spins and show the 20% prize text.
            Assert.Equal("剩余次数: 4", Text(screen, "m_LastCount"));
            Assert.Contains("获得20%彩金", screen);
        }
    }

    [Fact]
    public void HallTasksClubChatAndMatchDoWhatTheirButtonsSay()
    {
        using (GameRun run = new GameRun())
        {
            run.StartGame("hall");
            run.Login();
            const string task = "HallView/SecPageCanvas/task(Clone)";
            // Claiming the first task and both activity chests must leave activity at 1600, with
            // chest sprites showing their different states.
            run.Type("send HallView onClickSecPage Prefab/Task/task", "wait 1", "click " + task + "/left_content/TaskItem(Clone)/t_button",
                "send " + task + " ClickGetActivityReward 1", "send " + task + " ClickGetActivityReward 0");
            string screen = run.Ask("dump " + task);
            Assert.Equal("1600", Text(screen, "m_DaysTaskActivity"));
            Assert.Equal("rfl_baoxiang2", Sprite(screen, "m_ActivityRewardBtn0"));
            Assert.Equal("rfl_baoxiang1", Sprite(screen, "m_ActivityRewardBtn1"));
            Assert.Contains("getState", screen);

            // The first send with an empty input must add nothing, so only the typed message
            // appears once.
            run.Type("send HallView/ChatHallView ClickSendMsg", "type HallView/ChatHallView/m_InputText 大家好", "send HallView/ChatHallView ClickSendMsg");
            screen = run.Ask("dump HallView/ChatHallView");
            Assert.Single(Regex.Matches(screen, "chat_hall_item"));
            Assert.Contains("text text=\"大家好\"", screen);

            const string club = "HallView/SecPageCanvas/club(Clone)";
            // After ExitClub the title shows the club list; the page opened again is the second
            // instance, [1], and must still show the list.
            run.Type("send HallView onClickSecPage Prefab/Chat/club", "wait 1", "send " + club + " ExitClub", "wait 0.3");
            Assert.Equal("jlb_julebuliebiao_wz", Sprite(run.Ask("dump " + club), "m_ClubTitle"));
            // Opened again, the club still shows the list: the exit stays.
            run.Type("send HallView onClickSecPage Prefab/Chat/club", "wait 1");
            Assert.Equal("jlb_julebuliebiao_wz", Sprite(run.Ask("dump " + club + "[1]"), "m_ClubTitle"));
            run.Type("send " + club + " onClickChat", "wait 1", "type HallView/SecPageCanvas/chat_club(Clone)/m_InputText hi",
                "send HallView/SecPageCanvas/chat_club(Clone) ClickSendMsg");
            Assert.Equal("hi", Text(run.Ask("dump HallView/SecPageCanvas/chat_club(Clone)"), "Text"));

            const string match = "HallView/SecPageCanvas/match(Clone)";
            // Opening a locked match shows the unlock pad; entering six digits must close it and
            // leave the create-password prompt unchanged.
            run.Type("send HallView onClickSecPage Prefab/Match/match", "wait 1", "send " + match + " ClickMyMatch", "wait 0.3", "click " + match + "/r_content/item(Clone)/button");
            Assert.Contains("m_Unlock", run.Ask("dump " + match));
            for (int i = 1; i <= 6; i++)
                run.Type("send " + match + " InputPassword " + i);
            screen = run.Ask("dump " + match);
            Assert.DoesNotContain("m_Unlock", screen);
            Assert.Equal("输入六位数密码", Text(screen, "m_CreatePassword"));
        }
    }
}
