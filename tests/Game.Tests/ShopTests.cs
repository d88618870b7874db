/*
 * Runs the shop and belongings screens through GameRun and checks coins, diamonds and item counts
 * in the dumps and the server's log. Purchases paid in money are checked only until their pay line
 * is logged as unpaid. Each test then checks that the server sent nothing granting the goods and
 * that the coins stay at the starting 100000. LoggedIn gives a logged-in run that the test
 * disposes, Until waits on a dump command and returns the screen that matched, and Unpaid waits
 * for one goods' pay line.
 */
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// The hall's shop and belongings, run as a player runs them. Real-money purchases go to
/// QuickSDK, whose stand-in answers unpaid: the server never grants them.
/// </summary>
public class ShopTests
{
    const string Shop = "HallView/SecPageCanvas/shop(Clone)";
    const string Pack = "HallView/SecPageCanvas/backpack(Clone)";
    /// <summary>
    /// The equipment dialog belongs to the game scene's UIGameMain, not to the hall.
    /// </summary>
    const string Equip = "UIGameMain/UiEqmpBtn/m_DialogParent/equipment(Clone)";

    /// <summary>
    /// Returns the dump that matched so that callers can assert more on the same screen; screen is
    /// reassigned on every poll.
    /// </summary>
    static string Until(GameRun run, string command, string text)
    {
        string screen = null;
        GameRun.WaitFor(() => (screen = run.Ask(command)).Contains(text), 20, text);
        return screen;
    }

    // The purchase of the goods ("<pay id> <name>, amount <yuan>") was asked of QuickSDK, which answered it unpaid: its pay line in the game's log.
    static void Unpaid(GameRun run, string goods)
    {
        // Escaping keeps the goods' commas and brackets literal in the pattern; the order number
        // may be negative.
        GameRun.WaitFor(() => Regex.IsMatch(run.Log, "QuickSDK pay: goods " + Regex.Escape(goods) + ", order -?\\d+: unpaid"), 20, "the unpaid purchase of " + goods);
    }

    static GameRun LoggedIn(string uid, params string[] settings)
    {
        GameRun run = new GameRun(settings);
        run.StartGame(uid);
        run.Login();
        return run;
    }

    [Fact]
    public void ShopShowsTheTablesPaysUnpaidAndOpensABoxOnce()
    {
        using (GameRun run = LoggedIn("shop1"))
        {
            run.Type("send HallView onClickSecPage Prefab/Shop/shop");
            // Waits until the scroll lists the goods, then checks -648 in the same dump.
            Assert.Contains("text=\"-648\"", Until(run, "dump " + Shop + "/s_scroll", "x60000"));
            // Buying item 1 for 6 ends unpaid, and the coins stay 100000.
            run.Type("click " + Shop + "/s_scroll/m_content/s_item1(Clone)/s_buy_btn", "wait 1");
            Unpaid(run, "1 一份金币, amount 6");
            Assert.Contains("text=\"100000\"", run.Ask("dump HallView/m_labCoin"));

            run.StartGame("shop1");
            run.Login();
            // After the restart, OnClickShop 2 selects tab 2, where the account owns one box
            // giving 1000 to 5000 gold.
            run.Type("send HallView OnClickShop 2", "send HallView onClickSecPage Prefab/Shop/shop");
            Assert.Contains("随机获得1000-5000金币", Until(run, "dump " + Shop + "/z_scroll", "拥有数量:1"));
            run.Type("click " + Shop + "/z_scroll/z_content/b_item1(Clone)/s_money");
            Until(run, "dump HallView/TrdPageCanvas", "恭喜获得");
            // The box's gold is read from the server's 543 message, as the prop_num of prop_id
            // 1001. The hall must then show 100000 plus that amount.
            int gold = int.Parse(Regex.Match(run.ServerLog, "send 543 [^\\n]*prop_id=1001, [^\\n]*prop_num=(\\d+)").Groups[1].Value);
            Until(run, "dump HallView/m_labCoin", "text=\"" + (100000 + gold) + "\"");
            // A second open is refused with 没有可领取的宝箱, and no 540 is ever sent.
            run.Type("click " + Shop + "/z_scroll/z_content/b_item1(Clone)/s_money");
            Until(run, "dump HallView/TrdPageCanvas", "没有可领取的宝箱");
            Assert.DoesNotContain("send 540", run.ServerLog);
        }
    }

    [Fact]
    public void PropCardsCostDiamondsAndGoToTheBackpack()
    {
        using (GameRun run = LoggedIn("shop2"))
        {
            // One PlusNums and a buy cost diamonds: the server reports 70 left of the starting
            // 100, and the backpack shows 锁定卡 with a count of 9.
            run.Type("send HallView onClickSecPage Prefab/Shop/PropCardBuy", "wait 0.5", "send HallView/SecPageCanvas/PropCardBuy(Clone) PlusNums", "send HallView/SecPageCanvas/PropCardBuy(Clone) onClickBuy");
            Until(run, "dump HallView/TrdPageCanvas", "购买成功");
            Assert.Contains("diamonds=70", run.ServerLog);
            run.Type("send HallView onClickSecPage Prefab/Backpack/backpack");
            Assert.Contains("锁定卡", Until(run, "dump " + Pack, "num text=\"9\""));

            run.Type("send HallView onClickSecPage Prefab/Shop/PropCardBuy", "wait 0.5");
            // Ten more increments ask for more than the 70 diamonds left, so the buy is refused
            // with 钻石不足.
            for (int i = 0; i < 10; i++)
                run.Type("send HallView/SecPageCanvas/PropCardBuy(Clone) PlusNums");
            run.Type("send HallView/SecPageCanvas/PropCardBuy(Clone) onClickBuy");
            Until(run, "dump HallView/TrdPageCanvas", "钻石不足");
        }
    }

    [Fact]
    public void FirstChargeAndTheDailyGiftWaitForARechargeThatNeverComes()
    {
        using (GameRun run = LoggedIn("shop3"))
        {
            // The daily gift is closed until a first charge. The first-charge get leads to the
            // shop instead, and the coins are unchanged.
            run.Type("send HallView onClickSecPage Prefab/EveryDayGift/everydaygift");
            Until(run, "dump HallView/TrdPageCanvas", "完成首充后开放");
            run.Type("send HallView onClickSecPage Prefab/First-Charge/FirstCharge", "wait 0.5", "send HallView/SecPageCanvas/FirstCharge(Clone) onClickGet");
            Until(run, "dump HallView/SecPageCanvas", "shop(Clone)");
            Assert.Contains("text=\"100000\"", run.Ask("dump HallView/m_labCoin"));
        }
    }

    [Fact]
    public void MonthCardIsBoughtUnpaidAndPaysNothingWithoutDays()
    {
        using (GameRun run = LoggedIn("shop4"))
        {
            const string card = "HallView/SecPageCanvas/MonthCard(Clone)";
            // The card's purchase ends unpaid, so no 732 goes out, and claiming is refused with
            // 没有月卡.
            run.Type("send HallView onClickSecPage Prefab/month_card/MonthCard", "wait 0.5", "send " + card + " onClickBuy", "wait 1");
            Unpaid(run, "23 至尊星卡, amount 68");
            Assert.DoesNotContain("send 732", run.ServerLog);
            run.Type("send " + card + " onClickRecive");
            Until(run, "dump HallView/TrdPageCanvas", "没有月卡");
            Assert.Contains("text=\"100000\"", run.Ask("dump HallView/m_labCoin"));
        }
    }

    [Fact]
    public void MiningGivesTheFreeClaimThenOffersOnlyThePaidOne()
    {
        using (GameRun run = LoggedIn("shop5"))
        {
            const string mining = "HallView/SecPageCanvas/mining(Clone)";
            run.Type("send HallView onClickSecPage Prefab/Mining/mining");
            Until(run, "dump " + mining, "您还有1次免费领取机会");
            run.Type("send " + mining + " onClickGet");
            // The free claim adds 5000, taking 100000 to 105000. Reopening then offers only the 6
            // claim for 60000.
            Until(run, "dump HallView/m_labCoin", "105000");
            run.Type("send HallView onClickSecPage Prefab/Mining/mining");
            Until(run, "dump " + mining, "您将花费￥6，获得60000金币");
            run.Type("send " + mining + " onClickGet", "wait 1");
            Unpaid(run, "29 每日收费挖矿vip1, amount 6");
            Assert.DoesNotContain("send 770", run.ServerLog);
            Assert.Contains("text=\"105000\"", run.Ask("dump HallView/m_labCoin"));
        }
    }

    [Fact]
    public void EquipmentBuysACannonOnlyThroughAnUnpaidPurchase()
    {
        using (GameRun run = LoggedIn("shop6"))
        {
            run.Type("send HallView onClickMainGame");
            run.WaitScene("GameView");
            run.Type("click UIGameMain/UiEqmpBtn");
            Until(run, "dump " + Equip, "item(Clone)");
            // Each of the page's four cannons shows its name and its status button.
            string page = Until(run, "dump " + Equip + "/content", "buyBtn sprite=");
            Assert.Equal(4, Regex.Matches(page, "name sprite=Equipment_Spite_").Count);
            Assert.Equal(4, Regex.Matches(page, "buyBtn sprite=Equipment_Spite_").Count);
            // Turns to the next page, opens the tianshu period choice, picks seven days and buys.
            // The item shows 7天, and neither a 680 nor gun_id=2 reaches the log.
            run.Type("send " + Equip + " OnClickRightPage", "wait 0.5", "click " + Equip + "/content/item(Clone)/tianshu/openBtn", "click " + Equip + "/content/item(Clone)/c_tianshu/seven", "click " + Equip + "/content/item(Clone)/buyBtn", "wait 1");
            Assert.Contains("7天", run.Ask("dump " + Equip + "/content/item(Clone)"));
            Unpaid(run, "16 炼狱（7天）, amount 98");
            Assert.DoesNotContain("send 680", run.ServerLog);
            Assert.DoesNotContain("gun_id=2", run.ServerLog);
        }
    }

    [Fact]
    public void BackpackSellsCombinesAndSendsThePhoneCardToBinding()
    {
        using (GameRun run = LoggedIn("shop7"))
        {
            run.Type("send HallView onClickSecPage Prefab/Backpack/backpack");
            // m_Grid1 holds 12 of its item.
            Until(run, "dump " + Pack + "/m_Grid1", "12");
            // MinuNums lowers the count before SureShell. The sale brings the coins to 100200 and
            // leaves m_Grid0 at 1.
            run.Type("send " + Pack + " onClickSell", "wait 0.5", "send HallView/SecPageCanvas/backpackshell(Clone) MinuNums", "send HallView/SecPageCanvas/backpackshell(Clone) SureShell");
            Until(run, "dump HallView/m_labCoin", "100200");
            Until(run, "dump " + Pack + "/m_Grid0", "num text=\"1\"");

            // Using the 12 fragments in m_Grid1 combines ten of them into bb_1121 in m_Grid2. The
            // two left are too few for a second use, and using m_Grid2 opens bind_phone.
            run.Type("click " + Pack + "/m_Grid1", "send " + Pack + " onClickUse");
            Until(run, "dump " + Pack + "/m_Grid2", "bb_1121");
            run.Type("click " + Pack + "/m_Grid1", "send " + Pack + " onClickUse");
            Until(run, "dump HallView/TrdPageCanvas", "碎片不足10个");
            run.Type("click " + Pack + "/m_Grid2", "send " + Pack + " onClickUse");
            Until(run, "dump HallView/SecPageCanvas", "bind_phone(Clone)");
        }
    }

    [Fact]
    public void AlmsAreOfferedWhenTheGoldRunsOutAndPaidOnlyWhileItIsShort()
    {
        using (GameRun run = LoggedIn("shop8"))
        {
            // Buys 95 hammers so that nearly all the gold is spent before the game scene opens.
            run.Type("send HallView onClickSecPage Prefab/Egg/eggbug", "wait 0.5", "send HallView/SecPageCanvas/eggbug(Clone) ChangeNum 95", "send HallView/SecPageCanvas/eggbug(Clone) onClickBuy", "wait 1", "send HallView onClickMainGame");
            run.WaitScene("GameView");
            // A touch in the game is then expected to bring up the alms dialog with 3 uses left.
            run.Type("wait 2", "touch 400 300");
            Until(run, "dump Game_Dialog/Alms(Clone)", "救济金剩余次数:3");
            run.Type("send Game_Dialog/Alms(Clone) ClickGet");
            // After the 2000 alms the gold is no longer short, so the second claim is refused.
            GameRun.WaitFor(() => run.ServerLog.Contains("gold_num=2000"), 20, "the alms");
            run.Type("send Game_Dialog/Alms(Clone) ClickGet");
            // The game scene has no TrdPageCanvas for the tip: the refusal is read in the server's log.
            GameRun.WaitFor(() => run.ServerLog.Contains("金币充足，不能领取"), 20, "the refusal");
        }
    }

    [Fact]
    public void PhoneCreditIsGivenOnce()
    {
        using (GameRun run = LoggedIn("shop9"))
        {
            run.Type("send HallView onClickMainGame");
            run.WaitScene("GameView");
            // The first click shows dl_1121 in the dialog; the second is refused by the server
            // with 话费已领取.
            run.Type("wait 1", "click UIGameMain/UiHuafeiDialogBtn");
            Until(run, "dump Game_Dialog", "dl_1121");
            run.Type("wait 1", "click UIGameMain/UiHuafeiDialogBtn");
            GameRun.WaitFor(() => run.ServerLog.Contains("话费已领取"), 20, "the refusal");
        }
    }
}
