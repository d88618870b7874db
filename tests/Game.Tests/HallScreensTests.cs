/*
 * Drives the game's hall screens end to end through GameRun: each test builds a run with Hall (or
 * starts more games on the same run), sends commands and clicks by object path, and reads results
 * from text dumps of the scene and from the server and client logs. Until is the polling wait used
 * after anything that needs a server reply or an animation. Several tests log in again on the same
 * run to check what outlasts a session, such as sign-in state, volumes or the novice guide flag.
 * Some tests read values one step produced, such as the texted code or the claimed coins, and feed
 * them to the next.
 */
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// The hall's information screens, each opened from the hall and run as a player runs it.
/// </summary>
public class HallScreensTests
{
    /// <summary>
    /// Path prefix of the second-level pages opened by onClickSecPage; child paths are built as Sec
    /// + "name(Clone)/child".
    /// </summary>
    const string Sec = "HallView/SecPageCanvas/";

    /// <summary>
    /// Waits until the dump of path contains text, failing after the given seconds; the message
    /// names both the text and the path so a timeout shows what was awaited.
    /// </summary>
    static void Until(GameRun run, string path, string text, int seconds = 20)
    {
        GameRun.WaitFor(() => run.Ask("dump " + path).Contains(text), seconds, text + " at " + path);
    }

    /// <summary>
    /// The settings go to the GameRun constructor before the game starts, so switches such as
    /// GAME_EGG_SWITCH apply to the first login; the returned run is already in the hall.
    /// </summary>
    static GameRun Hall(string uid, params string[] serverSettings)
    {
        GameRun run = new GameRun(serverSettings);
        run.StartGame(uid);
        run.Login();
        return run;
    }

    [Fact]
    public void HallShowsTheProfileAndHidesWhatTheSwitchesClose()
    {
        // With these two settings the exchange button must stay while the small-game and customer
        // buttons are absent, alongside the starting profile: 100 diamonds, 0 tickets and an
        // unread-mail mark.
        using (GameRun run = Hall("u1", "GAME_EGG_SWITCH=2", "GAME_CUSTOMER_SWITCH=1"))
        {
            string hall = run.Ask("dump HallView");
            Assert.Contains("m_labName text=\"玩家10001\"", hall);
            Assert.Contains("m_labDiamond text=\"100\"", hall);
            Assert.Contains("m_labTicket text=\"0\"", hall);
            Assert.Contains("m_ExchangeBtn", hall);
            Assert.DoesNotContain("m_SmallGameBtn", hall);
            Assert.DoesNotContain("m_CustomerBtn", hall);
            Assert.Contains("m_MailRed", hall);
            Assert.Contains("m_OnlineNum text=\"在线:1\"", hall);
            // 在线 counts the players connected now: u1's game has ended when u2 logs in.
            run.StartGame("u2");
            run.Login();
            Assert.Contains("m_OnlineNum text=\"在线:1\"", run.Ask("dump HallView"));
        }
    }

    [Fact]
    public void MailListsReadsClaimsIntoTheHallAndDeletesDownToTheTip()
    {
        using (GameRun run = Hall("u1"))
        {
            // Opening the mail page makes the client ask the server for the first mail, which the
            // recv 751 line with mail_index=1 checks.
            run.Type("send HallView onClickSecPage Prefab/Mail/mail");
            Until(run, Sec + "mail(Clone)", "m_Content text=\"欢迎来到渔场\"");
            // Exactly two SelectBtn entries means two mails are listed.
            Assert.Equal(2, Regex.Matches(run.Ask("dump " + Sec + "mail(Clone)/m_content"), "SelectBtn").Count);
            Assert.Contains("recv 751 m_751_tos {mail_index=1}", run.ServerLog);
            run.Type("click " + Sec + "mail(Clone)/m_Getbtn");
            // Claiming the first mail raises the hall coins from 100000 to 110000, and its reward
            // popup shows the 10000.
            Until(run, "HallView/m_labCoin", "110000");
            Assert.Contains("num text=\"10000\"", run.Ask("dump HallView/TrdPageCanvas"));
            // A reward closes when clicked, and the next one shows alone.
            run.Type("click HallView/TrdPageCanvas/reward(Clone)", "wait 0.5");
            Assert.DoesNotContain("reward(Clone)", run.Ask("dump HallView/TrdPageCanvas"));
            // SelectBtn(Clone)[1] picks the second listed mail; claiming it raises diamonds from
            // 100 to 120.
            run.Type("click " + Sec + "mail(Clone)/m_content/SelectBtn(Clone)[1]", "click " + Sec + "mail(Clone)/m_Getbtn");
            Until(run, "HallView/m_labDiamond", "120");
            // Only one reward popup may be open after the second claim, and the client log must
            // not report two instances.
            Assert.Single(Regex.Matches(run.Ask("dump HallView/TrdPageCanvas"), "reward\\(Clone\\)"));
            Assert.DoesNotContain("two instances", run.Log);
            // The second delete waits one second so the first deletion has been applied; with both
            // mails gone the page shows its tip and the server sends an empty mail_list.
            run.Type("click " + Sec + "mail(Clone)/m_DeleteBtn", "wait 1", "click " + Sec + "mail(Clone)/m_DeleteBtn");
            Until(run, Sec + "mail(Clone)/m_backgound", "tip");
            Assert.Contains("mail_list=[]", run.ServerLog);
        }
    }

    [Fact]
    public void ATipWithoutACallbackClosesAndTheNextRefusalShowsOneTip()
    {
        using (GameRun run = Hall("u1"))
        {
            // Hammers for more gold than the player has: the purchase is refused.
            string[] refused = { "send HallView onClickSecPage Prefab/Egg/eggbug", "wait 0.5", "send " + Sec + "eggbug(Clone) ChangeNum 200", "send " + Sec + "eggbug(Clone) onClickBuy" };
            // Opens the hammer page, sets the count to 200 and buys; the same command list is
            // reused below to cause a second refusal.
            run.Type(refused);
            Until(run, "HallView/TrdPageCanvas", "金币不足");
            run.Type("click HallView/TrdPageCanvas/TipsDialog(Clone)/close", "wait 0.5");
            // The tip has no callback, so its close button alone must remove it from the
            // third-level canvas.
            Assert.DoesNotContain("TipsDialog", run.Ask("dump HallView/TrdPageCanvas"));
            run.Type(refused);
            Until(run, "HallView/TrdPageCanvas", "金币不足");
            // After the first tip was closed, the second refusal must leave exactly one
            // TipsDialog.
            Assert.Single(Regex.Matches(run.Ask("dump HallView/TrdPageCanvas"), "TipsDialog"));
        }
    }

    [Fact]
    public void RankShowsTheServersTopPlayersInTheirPlacesOnEachTab()
    {
        using (GameRun run = Hall("alice"))
        {
            // alice claims the welcome mail so her 110000 coins top the gold ranking; bob then
            // logs in on the same run as player 10002.
            run.Type("send HallView onClickSecPage Prefab/Mail/mail", "wait 1", "click " + Sec + "mail(Clone)/m_Getbtn");
            Until(run, "HallView/m_labCoin", "110000");
            run.StartGame("bob");
            run.Login();
            // With the server held, the tickets tab is clicked before the reply: the reply draws it.
            run.Signal("STOP");
            // Between STOP and CONT the server answers nothing, so switching to tab 2 lands before
            // the rank reply and the late reply must still draw the tickets tab.
            run.Type("send HallView onClickSecPage Prefab/Rank/rank", "wait 1");
            run.Ask("send " + Sec + "rank(Clone) onTestToggleBtn 2");
            run.Signal("CONT");
            Until(run, Sec + "rank(Clone)/m_TopThree0", "sprite=jiangquan");
            run.Type("send " + Sec + "rank(Clone) onTestToggleBtn 1");
            // Tab 1 is the gold ranking; bob, with fewer coins, must fill second place.
            Until(run, Sec + "rank(Clone)/m_TopThree1", "玩家10002");
            string gold = run.Ask("dump " + Sec + "rank(Clone)");
            // Carriage returns are removed so this multi-line expectation matches the dump's
            // nested layout whatever line ending it uses.
            Assert.Contains("m_TopThree0\n>     name text=\"玩家10001\"\n>     score_num text=\"110000\"", gold.Replace("\r", ""));
            Assert.Contains("score_icon sprite=jinbi", gold);
        }
    }

    [Fact]
    public void AnnouncementsListTheServersNoticesAndTheMarqueePlaysThePush()
    {
        using (GameRun run = Hall("u1"))
        {
            // The announcement page opens by itself after login, so no command opens it.
            Until(run, Sec + "activity(Clone)", "TitleText text=\"维护公告\"");
            run.Type("send " + Sec + "activity(Clone) onClickSelect 1");
            Until(run, Sec + "activity(Clone)", "ContenText text=\"完成新手引导即可领取金币和奖券\"");
            Assert.Contains("Text text=\"2026-12-10\"", run.Ask("dump " + Sec + "activity(Clone)"));
            // The marquee panel must scroll the same notice text the server pushed, which the send
            // 761 line in the server log confirms.
            Until(run, "PmdPanel", "m_Text2 text=\"完成新手引导即可领取金币和奖券\"", 20);
            Assert.Contains("send 761", run.ServerLog);
        }
    }

    [Fact]
    public void PersonalDataRefusesASensitiveNameThenRenamesSignsAndRefusesAnEarlyLevelGift()
    {
        using (GameRun run = Hall("u1"))
        {
            run.Type("send HallView onClickSecPage Prefab/Personal_Data/personal_data");
            // The personal page first brings up the naming dialog.
            Until(run, "HallView/SecPageCanvas", "SureName(Clone)");
            run.Type("type " + Sec + "SureName(Clone)/InpuText 管理员小王", "click " + Sec + "SureName(Clone)/SureButton");
            Until(run, "HallView/TrdPageCanvas", "昵称不符合");
            // The sensitive name is refused in the client: no recv 764 reaches the server.
            Assert.DoesNotContain("recv 764", run.ServerLog);
            run.Type("type " + Sec + "SureName(Clone)/InpuText 小王", "click " + Sec + "SureName(Clone)/SureButton");
            Until(run, "HallView/m_labName", "小王");
            // The signature button is sent before and after the text is typed; the level-5 gift is
            // clicked in the same batch and must be refused with a tip.
            run.Type("send " + Sec + "personal_data(Clone) onClickSignaTureTbn", "type " + Sec + "personal_data(Clone)/m_SignaTureEdit 好好捕鱼",
                "send " + Sec + "personal_data(Clone) onClickSignaTureTbn", "click " + Sec + "personal_data(Clone)/m_levelGift/level_5");
            Until(run, Sec + "personal_data(Clone)/m_SignaTure", "好好捕鱼");
            Until(run, "HallView/TrdPageCanvas", "等级不足");
            Assert.Contains("m_name text=\"小王\"", run.Ask("dump " + Sec + "personal_data(Clone)"));
        }
    }

    [Fact]
    public void PhoneBindsWithTheTextedCodeAfterABadNumberIsRefused()
    {
        using (GameRun run = Hall("u1"))
        {
            string bind = Sec + "bind_phone(Clone)";
            // A ten-digit number is typed first so getCodeOnclick must refuse it with a format
            // tip.
            run.Type("send HallView onClickSecPage Prefab/Setting/setting", "wait 0.5", "send " + Sec + "setting(Clone) bindPhoneNum", "wait 0.5",
                "type " + bind + "/phoneNum 1380013800", "send " + bind + " getCodeOnclick");
            Until(run, "HallView/TrdPageCanvas", "手机号码格式不对");
            run.Type("type " + bind + "/phoneNum 13800138000", "send " + bind + " getCodeOnclick");
            // The server log records the texted code; the regex takes its digits so the bind can
            // be completed with the real code.
            GameRun.WaitFor(() => run.ServerLog.Contains("sms 13800138000 code "), 20, "the code");
            string code = Regex.Match(run.ServerLog, "sms 13800138000 code (\\d+)").Groups[1].Value;
            run.Type("type " + bind + "/code " + code, "type " + bind + "/password abc123", "type " + bind + "/surePassword abc123", "send " + bind + " onClickSure");
            Until(run, "HallView/TrdPageCanvas", "绑定成功");
            // Once bound, the same bindPhoneNum action opens a tip page showing the bound number
            // instead of the bind form.
            run.Type("send " + Sec + "setting(Clone) bindPhoneNum");
            Until(run, Sec + "setting_phonetip(Clone)", "13800138000");
            string change = Sec + "updata_phone(Clone)";
            run.Type("send " + Sec + "setting(Clone) updataPhoneNum", "wait 0.5", "send " + change + " onClickSure");
            // Submitting the change form empty must log the empty-number refusal in the client
            // log.
            GameRun.WaitFor(() => run.Log.Contains("手机号码不能为空"), 20, "the missing number refused");
            run.Type("type " + change + "/phoneNum 13800138000", "type " + change + "/code 1234", "type " + change + "/newPhoneNum 13900139000",
                "type " + change + "/sureNewPhoneNum 13900139000", "send " + change + " onClickSure");
            // The change with code 1234 must end on the setting tip page, which still shows the
            // old number 13800138000.
            Until(run, Sec + "setting_tip(Clone)", "13800138000");
        }
    }

    [Fact]
    public void SignInOpensOnTheDaysSecondVisitAndCreditsTheDayOnce()
    {
        using (GameRun run = Hall("u1"))
        {
            Until(run, "HallView/SecPageCanvas", "activity(Clone)");
            // On the day's first visit only the announcement page opens and no sign-in page
            // appears.
            Assert.DoesNotContain("Sign(Clone)", run.Ask("dump HallView/SecPageCanvas"));
            // Logging the same uid in again is the day's second visit, which opens the sign-in
            // page offering 800 gold.
            run.StartGame("u1");
            run.Login();
            Until(run, Sec + "Sign(Clone)", "m_RewardNum0 text=\"金币*800\"");
            Assert.Contains("m_GetBtn", run.Ask("dump " + Sec + "Sign(Clone)"));
            run.Type("send " + Sec + "Sign(Clone) onClickGet");
            // Claiming adds the 800 to the 100000 starting coins, giving 100800.
            Until(run, "HallView/m_labCoin", "100800");
            run.Type("send HallView onClickSecPage Prefab/7_days/Sign");
            Until(run, Sec + "Sign(Clone)", "m_RewardNum0");
            // Reopened, the page must receive a list with one sign-in marked as done today, and
            // the claim button must be gone.
            GameRun.WaitFor(() => run.ServerLog.Contains("sign_in_num=1, today_aready_sign_in=1"), 20, "the second list");
            Assert.DoesNotContain("m_GetBtn", run.Ask("dump " + Sec + "Sign(Clone)"));
        }
    }

    [Fact]
    public void SettingsKeepTheVolumesAcrossRunsAndTheVipHelpAndServiceScreensOpen()
    {
        using (GameRun run = Hall("u1"))
        {
            // Sliders are set through typed values; the second login below must still show 0.3 and
            // 0.6.
            run.Type("send HallView onClickSecPage Prefab/Setting/setting", "wait 0.5", "type " + Sec + "setting(Clone)/m_music 0.3", "type " + Sec + "setting(Clone)/m_effect 0.6");
            Until(run, Sec + "setting(Clone)", "m_music value=0.3");
            run.Type("send HallView onClickSecPage Prefab/Vip/vip");
            Until(run, Sec + "vip(Clone)", "m_NextVip text=\"vip1\"");
            run.Type("send HallView onClickSecPage Prefab/Public/customer");
            Until(run, "HallView/SecPageCanvas", "customer(Clone)");
            run.Type("send HallView onClickSecPage Prefab/Help/help", "wait 0.5");
            // Seven next-page clicks exceed the help's six pages; the label must stop at 6/6.
            for (int i = 0; i < 7; i++)
                run.Type("send " + Sec + "help(Clone) ClickNextPage");
            Until(run, Sec + "help(Clone)", "m_LabPageTag text=\"6/6\"");
            run.StartGame("u1");
            run.Login();
            run.Type("send HallView onClickSecPage Prefab/Setting/setting");
            Until(run, Sec + "setting(Clone)", "m_effect value=0.6");
            Assert.Contains("m_music value=0.3", run.Ask("dump " + Sec + "setting(Clone)"));
        }
    }

    [Fact]
    public void NoviceGuideRewardsOnceAndOpensItsSecondPart()
    {
        using (GameRun run = Hall("u1"))
        {
            // Completing part one opens part two and shows a reward popup with 5.
            run.Type("send HallView onClickSecPage Prefab/NoviceGuild/NoviceGuildone", "wait 0.5", "send " + Sec + "NoviceGuildone(Clone) onClickComple");
            Until(run, "HallView/SecPageCanvas", "NoviceGuildtwo(Clone)");
            Assert.Contains("num text=\"5\"", run.Ask("dump HallView/TrdPageCanvas"));
            // A second completion must be refused by the server as already claimed.
            run.Type("send " + Sec + "NoviceGuildone(Clone) onClickComple");
            GameRun.WaitFor(() => run.ServerLog.Contains("新手奖励已领取"), 20, "the refusal");
            run.Type("send " + Sec + "NoviceGuildtwo(Clone) onClickBaibai");
            // Finishing part two must send message 772 with info=1 to the server.
            GameRun.WaitFor(() => run.ServerLog.Contains("recv 772 m_772_tos {info=1}"), 20, "the end of the guide");
            run.StartGame("u1");
            run.Login();
            // On the next login the server reports novice_guide=1 for the player.
            Assert.Contains("novice_guide=1", run.ServerLog);
        }
    }

    [Fact]
    public void ShareShowsTheServersDownloadLink()
    {
        using (GameRun run = Hall("u1"))
        {
            run.Type("send HallView onClickSecPage Prefab/Share/share");
            // The share page must show the download link carrying from=10001, fetched after the
            // server receives message 523.
            Until(run, Sec + "share(Clone)", "/download?from=10001");
            Assert.Contains("recv 523", run.ServerLog);
        }
    }
}
