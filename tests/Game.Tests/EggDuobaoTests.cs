/*
 * Plays the egg, Duobao and room-lottery features through a GameRun session. Each test starts the
 * game for an account and logs in. It then sends scripted commands: a method name to an object
 * path, a click, text typed into an input, or a wait in seconds. Finally it checks the text of
 * dumped object trees and the lines in the server's log. The strings given to the GameRun
 * constructor set up that run. For example, with GAME_EGG_SWITCH=2 the hall has no small-game
 * button.
 */
using Xunit;

/// <summary>
/// Egg smashing, the Duobao treasure draw and the room's lottery, run as a player runs them.
/// </summary>
public class EggDuobaoTests
{
    /// <summary>
    /// The egg panel opened on the hall's second page. The egg test sends its methods by this path.
    /// </summary>
    const string Egg = "HallView/SecPageCanvas/egg(Clone)";

    [Fact]
    public void HammersAreBoughtWithGoldAndEggsWaitForAVipLevel()
    {
        // VIP comes only from real-money purchases, which are never granted here: at VIP 0 no egg may be smashed.
        using (GameRun run = new GameRun())
        {
            run.StartGame("u1");
            run.Login();
            // Opens the egg page and then the hammer shop. The shop's dump must show a price of
            // 5000.
            run.Type("send HallView onClickSecPage Prefab/Egg/egg", "wait 1", "send " + Egg + " OnClickAdd", "wait 0.5");
            Assert.Contains("m_ChuiMoney text=\"5000\"", run.Ask("dump HallView/SecPageCanvas/eggbug(Clone)"));
            run.Type("send HallView/SecPageCanvas/eggbug(Clone) onClickBuy", "wait 1");
            Assert.Contains("锤子*5", run.Ask("dump " + Egg + "/m_MyChuiZiNum"));
            // The coin shown falls by 5000 for the five hammers, so 95000 means the account began
            // this run with 100000.
            Assert.Contains("text=\"95000\"", run.Ask("dump HallView/m_labCoin"));
            // Picks egg type 1, knocks, and hits egg 1. The refusal must leave the hammer count at
            // 5, as checked two lines on.
            run.Type("send " + Egg + " OnClickType 1", "send " + Egg + " OnClickKnock", "send " + Egg + " OnClickEgg 1", "wait 0.5");
            Assert.Contains("VIP等级不足", run.Ask("dump HallView/TrdPageCanvas"));
            Assert.Contains("锤子*5", run.Ask("dump " + Egg + "/m_MyChuiZiNum"));
        }
        // A second, separate run: with the switch at 2, the hall shows no small-game button at
        // all.
        using (GameRun run = new GameRun("GAME_EGG_SWITCH=2"))
        {
            run.StartGame("u1");
            run.Login();
            Assert.DoesNotContain("m_SmallGameBtn", run.Ask("dump HallView"));
        }
    }

    [Fact]
    public void DuobaoJoinsAndExchangesTakeTicketsAndAWinAsksForTheAddress()
    {
        const string Sec = "HallView/SecPageCanvas/", Sel = Sec + "DuobaoSelect(Clone)", Addr = Sec + "DuobaoAddress(Clone)";
        using (GameRun run = new GameRun("GAME_LOTTERY=25"))
        {
            run.StartGame("u1");
            run.Login();
            // Opens the Duobao hall and clicks its first item, which opens the select panel. That
            // panel states the round needs 10 tickets in total.
            run.Type("send HallView onClickSecPage Prefab/Duobao/DuobaoHall", "wait 1", "click " + Sec + "DuobaoHall(Clone)/content/duobao_item(Clone)", "wait 1");
            Assert.Contains("总需10奖券", run.Ask("dump " + Sel));
            // All-in followed by join fills the round. The two exchanges must then give one
            // success and one refusal for too few tickets. All three tips are read from the same
            // dialog layer, and 5 tickets remain.
            run.Type("send " + Sel + " ClickAllIn", "send " + Sel + " ClickJoin", "wait 1", "send " + Sel + " ClickExchange", "wait 1", "send " + Sel + " ClickExchange", "wait 1");
            string tips = run.Ask("dump HallView/TrdPageCanvas");
            Assert.Contains("本期已满", tips);
            Assert.Contains("兑换成功", tips);
            Assert.Contains("奖券不足", tips);
            Assert.Contains("m_TicketNum text=\"5\"", run.Ask("dump " + Sel));
            // The five-second wait lets the full round be drawn. Record tab 2 then lists the wins,
            // showing the 10 tickets this player put in.
            run.Type("wait 5", "send " + Sec + "DuobaoHall(Clone) ClickDuobaoRecord", "wait 1", "send " + Sec + "DuobaoRecord(Clone) ClickTagBtn 2", "wait 1");
            string wins = run.Ask("dump " + Sec + "DuobaoRecord(Clone)");
            Assert.Contains("我参与的:10", wins);
            // The win's badge: not delivered yet.
            Assert.Contains("image sprite=Dbp_Sprite_0", wins);
            run.Type("send " + Sec + "DuobaoRecord(Clone) ClickTagBtn 3", "wait 1");
            // Tab 3 must show the 10 tickets. The tips must also ask for a delivery address to be
            // bound.
            Assert.Contains("奖券:10", run.Ask("dump " + Sec + "DuobaoRecord(Clone)"));
            Assert.Contains("绑定收货地址", run.Ask("dump HallView/TrdPageCanvas"));
            // Types a phone number and asks for a code. The server logs an sms line carrying that
            // code.
            run.Type("send " + Sec + "DuobaoHall(Clone) ClickAdress", "wait 1", "type " + Addr + "/m_InputPhone 13800000000", "send " + Addr + " getCodeOnclick", "wait 1");
            GameRun.WaitFor(() => run.ServerLog.Contains("sms 13800000000"), 10, "the code");
            // Captures the digits after "code" in the server's sms line. The second submit then
            // uses them.
            string code = System.Text.RegularExpressions.Regex.Match(run.ServerLog, "sms 13800000000 code (\\d+)").Groups[1].Value;
            // The first submit uses the check value 1, which must be refused as a wrong code. Only
            // the resubmit with the logged code saves the address, and the server log records
            // consignee_address.
            run.Type("type " + Addr + "/m_InputName 张三", "type " + Addr + "/m_InputCity 北京", "type " + Addr + "/m_InputAdress 长安街1号", "type " + Addr + "/m_InputCheck 1", "send " + Addr + " ClickSubmit", "wait 1");
            Assert.Contains("验证码错误", run.Ask("dump HallView/TrdPageCanvas"));
            run.Type("type " + Addr + "/m_InputCheck " + code, "send " + Addr + " ClickSubmit", "wait 1");
            Assert.Contains("收货地址已保存", run.Ask("dump HallView/TrdPageCanvas"));
            Assert.Contains("consignee_address=\"长安街1号\"", run.ServerLog);
        }
    }

    [Fact]
    public void TheRoomLotteryDrawsOnceTenFishAreCaught()
    {
        const string Lottery = "UIGameMain/m_DialogParent/lottery(Clone)";
        using (GameRun run = new GameRun())
        {
            run.StartGame("u1");
            run.Login();
            RoomTests.Enter(run);
            run.Type("click UIGameMain/UiChouJBtn", "wait 1", "click UIGameMain/UiChouJDialogBtn", "wait 1");
            // The lottery dialog's progress reads 0-10 before any lottery fish is caught.
            Assert.Contains("m_slider_num text=\"0-10\"", run.Ask("dump " + Lottery));
            // The first tier asks for ten lottery fish: none yet, so the draw isn't sent.
            run.Type("send " + Lottery + " getLottery", "wait 0.5");
            Assert.Contains("快去多打一些奖金鱼", run.Ask("dump SecPageCanvas"));
            // Shoots until the server's 10041 appears in its log, which this test takes as the
            // tenth lottery fish.
            RoomTests.ShootFishUntil(run, () => run.ServerLog.Contains("send 10041"), "ten fish", 120);
            run.Type("wait 2", "send " + Lottery + " getLottery");
            // The draw must go out as 10028, and no 10029 may appear anywhere in the log.
            GameRun.WaitFor(() => run.ServerLog.Contains("send 10028"), 10, "the draw");
            Assert.DoesNotContain("send 10029", run.ServerLog);
            // The shell picked shows the server's prize, and so does the reward dialog.
            System.Text.RegularExpressions.Match prize = System.Text.RegularExpressions.Regex.Match(run.ServerLog, "send 10028 .*player_id=10001, lottery=(\\d+), diamonds=(\\d+), gold=(\\d+)");
            // Groups 1 to 3 are lottery, diamonds and gold. Diamonds win the icon first, then
            // gold, then tickets. For example, lottery=0, diamonds=0, gold=300 gives dl_1001 and a
            // num of 300.
            string icon = prize.Groups[2].Value != "0" ? "dl_1003" : prize.Groups[3].Value != "0" ? "dl_1001" : "dl_1002";
            string num = prize.Groups[2].Value != "0" ? prize.Groups[2].Value : prize.Groups[3].Value != "0" ? prize.Groups[3].Value : prize.Groups[1].Value;
            // Picks the second shell. After four seconds, both its item sprite and the reward
            // dialog must show the drawn prize.
            run.Type("send UIGameMain/m_DialogParent/select(Clone) ClickLottery 2", "wait 4");
            Assert.Contains("m_Item2 sprite=" + icon, run.Ask("dump UIGameMain/m_DialogParent/select(Clone)"));
            string reward = run.Ask("dump Game_Dialog/reward(Clone)");
            Assert.Contains("icon sprite=" + icon, reward);
            Assert.Contains("num text=\"" + num + "\"", reward);
        }
    }
}
