/*
 * Routes server responses for the hall, shop, backpack, mail, tasks, mining, egg and Duobao
 * screens into client state and UI. RegParseFun binds each action id to one of two handlers in
 * NetworkMsgManager, and DetachParseFun unbinds by id. Each handler switches on getActionId,
 * downcasts the ResponseMsgBase to the concrete response type for that id, and then does one of
 * three things. It writes fields into the UserBaseInfoControl singleton, fires an EventsMgr event
 * whose key is an enum name turned into a string, or opens a dialog through PopDialogControl or
 * HallControl. No state is kept in this class itself. Everything it changes lives in other
 * singletons, so registration must happen before the matching responses arrive or they are not
 * routed here.
 */
using System.Collections.Generic;
using UnityEngine;

using Engine;
using MyProto;
using LitJson;
using Util;

/// <summary>
/// Singleton that only wires network replies to other controllers; it holds no fields of its own,
/// so calling its methods twice has no local state to corrupt.
/// </summary>
public class HallManager : Singleton<HallManager>
{
    /// <summary>
    /// Override of the base singleton hook. It initialises ItemControls together with this manager
    /// because almost every reward case below calls ItemControls.Instance.getRewardsInfoStr to turn
    /// a prop list into the summary string that dialogs and events carry.
    /// </summary>
    protected override void Init()
    {
        ItemControls.Instance.Init();
    }

    /// <summary>
    /// Binds action ids to a handler. The key is the enum value cast to int, so ids from
    /// CMD_MDM_GP_LOGON and CMD_Jaldafen_Platform share one integer key space inside
    /// NetworkMsgManager. A handler finds its case only by that id, so any id added here also needs
    /// a case in the handler it is bound to; otherwise the message reaches the default branch and
    /// is dropped without a trace.
    /// </summary>
    public void RegParseFun()
    {
        // The login-info id comes from a different enum than the rest, yet it is routed to the
        // same HandleHall switch, which compares it as a plain int against the other case labels.
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_MDM_GP_LOGON.SUB_MDM_GR_LOGIN_INFO);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_USER_ID_SIGN);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_QUICK_SDK_LOGIN_INFO);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_BABA_LOVE);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MAMA_LOVE);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_WECHAT_ORDER);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_NOTICE_PAY_RESULT);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_WFT_GET_SIGN);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_ALIPAY_HFIVE_GET_SIGN);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_BUY_MONEY);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SHOP_GET_BOX_INFO);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SHOP_GET_BOX_AWARD);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_BUY_DIAMOND);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_BACKPACK_INFO);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SELL_PROP);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_USE_PROP);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_PROP_PHONE);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SYNTHETIC_PROP);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EQUIPMENT_INFO);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EQUIPMENT_ACTION);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EQUIPMENT_BUY);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EQUIPMENT_GET);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DIAMOND_BUY_PROP);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_FIRST_CHARGE);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EVERYDAY_GIF_LIST);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EVERYDAY_GIF_BUY);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MONTH_CARD_LIST);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MONTH_CARD_BUY);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MONTH_CARD_RECEIVE);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_LEVEL_GIFT_LIST);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_LEVEL_GIFT_RECEIVE);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_INFO);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_DELECT);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_RECEIVE);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_READ);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_HAVE_NEW);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_NEW_USER_TASK);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_NEW_USER_TASK_COMPLETE);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SIGN_IN_RECEIVE);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SIGN_IN);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_RECEIVE_HUAFEI);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_PMD_INFO);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_UNLOCK_REWARD);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_GETPERSONALDATA);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_CHANGENAME);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SIGNATURE);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SYSTEM_GONGGAO);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MINING_FREE);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MINING_INFOS);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MINING_CHARGE);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_NOVICE_GUILD_LOTTERY);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_NOVICE_GUILD);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_HALL_RANK);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_EGG_INFOS);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_EGG_HIT);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_EGG_BUY_HAMMER);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_ALMSINFO);
        NetworkMsgManager.Instance.RegParseFun(HandleHall, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_GET_ALMS);

        // These Duobao ids go to HandleDuobao instead of HandleHall. Binding one of them to the
        // wrong handler would not fail at registration time; the message would simply fall into
        // the other switch's default branch and be ignored.
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_GOODS_LIST);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_COUNTDOWN);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_JOINING);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_LOTTERY_RESULT);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_WIN_RECORD);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_EXCHANGE_RECORD);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_ADDRESS);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_UPDATA_ADDRESS);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_GOODS_DETAIL);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_JOIN);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_BAOWEI);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_EXCHANGE);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_REFRESH_GOODS_LIST);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_REFRESH_GOODS_DETAIL);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_LOOKNUM);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_ERROR_TIP);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_WANGQI);
        NetworkMsgManager.Instance.RegParseFun(HandleDuobao, (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_BINDPHONE_STATE);
    }

    /// <summary>
    /// Unbinds handlers by action id alone, with no handler argument, so it removes whatever
    /// NetworkMsgManager holds for that id, even if another class registered it. An id bound in
    /// RegParseFun but absent here stays routed to this manager after detaching.
    /// </summary>
    public void DetachParseFun()
    {
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_MDM_GP_LOGON.SUB_MDM_GR_LOGIN_INFO);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_USER_ID_SIGN);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_QUICK_SDK_LOGIN_INFO);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_BABA_LOVE);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MAMA_LOVE);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_WECHAT_ORDER);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_NOTICE_PAY_RESULT);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_WFT_GET_SIGN);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_ALIPAY_HFIVE_GET_SIGN);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_BUY_MONEY);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SHOP_GET_BOX_INFO);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SHOP_GET_BOX_AWARD);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_BUY_DIAMOND);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_BACKPACK_INFO);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SELL_PROP);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_USE_PROP);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_PROP_PHONE);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SYNTHETIC_PROP);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EQUIPMENT_INFO);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EQUIPMENT_ACTION);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EQUIPMENT_BUY);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DIAMOND_BUY_PROP);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_FIRST_CHARGE);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EVERYDAY_GIF_LIST);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EVERYDAY_GIF_BUY);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MONTH_CARD_LIST);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MONTH_CARD_BUY);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MONTH_CARD_RECEIVE);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_LEVEL_GIFT_LIST);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_LEVEL_GIFT_RECEIVE);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_INFO);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_DELECT);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_RECEIVE);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_READ);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_HAVE_NEW);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_NEW_USER_TASK);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_NEW_USER_TASK_COMPLETE);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SIGN_IN_RECEIVE);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SIGN_IN);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_RECEIVE_HUAFEI);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_PMD_INFO);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_UNLOCK_REWARD);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_GETPERSONALDATA);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_CHANGENAME);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SIGNATURE);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SYSTEM_GONGGAO);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MINING_FREE);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MINING_INFOS);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MINING_CHARGE);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_NOVICE_GUILD_LOTTERY);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_NOVICE_GUILD);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_HALL_RANK);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_EGG_INFOS);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_EGG_HIT);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_EGG_BUY_HAMMER);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_ALMSINFO);

        // Duobao ids are unbound in the same order they were bound, which makes the two lists easy
        // to compare by eye when ids are added or removed.
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_GOODS_LIST);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_COUNTDOWN);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_JOINING);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_LOTTERY_RESULT);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_WIN_RECORD);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_EXCHANGE_RECORD);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_ADDRESS);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_UPDATA_ADDRESS);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_GOODS_DETAIL);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_JOIN);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_BAOWEI);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_EXCHANGE);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_REFRESH_GOODS_LIST);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_REFRESH_GOODS_DETAIL);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_LOOKNUM);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_ERROR_TIP);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_WANGQI);
        NetworkMsgManager.Instance.DetachParseFun((int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_BINDPHONE_STATE);
    }

    /// <summary>
    /// Central dispatcher for hall replies. Each case downcasts msgBase to the response class that
    /// belongs to its id; if a message of another class ever arrives under that id, the cast throws
    /// InvalidCastException before any state changes. Most cases follow one pattern: on getIsSucc
    /// the result goes into UserBaseInfoControl or out as an event, and otherwise getFailReason is
    /// shown in a tips dialog with both callbacks null. The MyDebug.Log strings are fixed tags with
    /// no runtime data.
    /// </summary>
    public void HandleHall(ResponseMsgBase msgBase)
    {
        switch (msgBase.getActionId())
        {
            // Partial account refresh. It overwrites level, VIP, experience, the three currencies,
            // the payment switches, the user count, the recharge total and the mail flag, but not
            // name, phone or avatar. After that, HALL_REFRESHUI fires with a null payload so
            // listeners re-read everything from UserBaseInfoControl. The setters must all run
            // before the event, or views would redraw with the previous values.
            case (int)Constants.CMD_MDM_GP_LOGON.SUB_MDM_GR_LOGIN_INFO:
                {
                    ResponseUserInfosMsg msg = (ResponseUserInfosMsg)msgBase;
                    UserBaseInfoControl.Instance.setLv(msg.Level);
                    UserBaseInfoControl.Instance.setVipLv(msg.Vip);
                    UserBaseInfoControl.Instance.setExp(msg.Experience);
                    UserBaseInfoControl.Instance.setCoins(msg.Gold);
                    UserBaseInfoControl.Instance.SetDiamond(msg.Diamonds);
                    UserBaseInfoControl.Instance.setIndianaCards(msg.Lottery);
                    // These payment flags are stored only here. Their getters are read later by
                    // the sign cases below, so a reply to this message changes how the next
                    // payment page opens.
                    UserBaseInfoControl.Instance.setIsThirdPay(msg.Is_third_pay);
                    UserBaseInfoControl.Instance.setIosOpen(msg.Ios_official);
                    UserBaseInfoControl.Instance.setWFTOpen(msg.Weixin_weifutong_h5);
                    UserBaseInfoControl.Instance.setAliHFiveOpen(msg.Zhifubao_official);
                    UserBaseInfoControl.Instance.setUserCount(msg.Usercount);
                    UserBaseInfoControl.Instance.SetRechargeAmount(msg.Recharge_total);
                    // The two web-open flags decide, in the ACT_WFT_GET_SIGN and
                    // ACT_ALIPAY_HFIVE_GET_SIGN cases, whether the signed string goes to
                    // openUrlIos or to the in-app web view.
                    UserBaseInfoControl.Instance.setWFTWebOpen(msg.Weixin_weifutong_h5_open);
                    UserBaseInfoControl.Instance.setAliHFiveWebOpen(msg.Zhifubao_official_open);
                    UserBaseInfoControl.Instance.setMailRed(msg.Is_mail_read);
                    EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);
                    MyDebug.Log("519");
                    break;
                }
            // Full profile after the user id sign step. It copies every account field into
            // UserBaseInfoControl, reports the role to QuickSdkControl, starts loading the
            // EarlyHall scene and then fires HALL_REFRESHUI. Switch_info is dereferenced directly
            // for three feature switches, so a reply without that nested object would throw a
            // NullReferenceException partway through, leaving the fields before it already
            // written.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_USER_ID_SIGN:
                {
                    ResponseHallMsg msg = (ResponseHallMsg)msgBase;
                    UserBaseInfoControl.Instance.setName(msg.Nick_name);
                    UserBaseInfoControl.Instance.setPhoneNum(msg.Phone_num);
                    UserBaseInfoControl.Instance.setLv(msg.Level);
                    UserBaseInfoControl.Instance.setVipLv(msg.Vip);
                    UserBaseInfoControl.Instance.setExp(msg.Experience);
                    UserBaseInfoControl.Instance.setCoins(msg.Gold);
                    UserBaseInfoControl.Instance.SetDiamond(msg.Diamonds);
                    UserBaseInfoControl.Instance.setIndianaCards(msg.Lottery);
                    UserBaseInfoControl.Instance.setQQNum(msg.Qq_num);
                    UserBaseInfoControl.Instance.setWeChatNum(msg.We_chat_num);
                    UserBaseInfoControl.Instance.setLotteryScore(msg.Lottery_score);
                    UserBaseInfoControl.Instance.setRechargeState(msg.Recharge_state);
                    UserBaseInfoControl.Instance.setHeadUrl(msg.Headimgurl);
                    UserBaseInfoControl.Instance.setFirstRechargeFinish(msg.First_recharge_finish);
                    UserBaseInfoControl.Instance.setMiningState(msg.Mining_state);
                    UserBaseInfoControl.Instance.setSignaTure(msg.Signature);
                    UserBaseInfoControl.Instance.setNameChange(msg.If_renamed);
                    UserBaseInfoControl.Instance.setVipNum(msg.Vip_num);
                    UserBaseInfoControl.Instance.setTodayAreadySign(msg.Today_aready_sign_in);
                    UserBaseInfoControl.Instance.setDayGiftState(msg.If_buy_every_day_gift_bag);
                    UserBaseInfoControl.Instance.SetRechargeAmount(msg.Recharge_total);
                    UserBaseInfoControl.Instance.setCondition(msg.Condition);
                    UserBaseInfoControl.Instance.setResidueNum(msg.Residue_num);
                    UserBaseInfoControl.Instance.setUserId(msg.External_id);
                    // The egg, exchange and Duobao switches stored here are read back in the
                    // ACT_MSG_USE_PROP case. There a jump to the Duobao hall or to the egg page
                    // only opens when the stored switch equals 0.
                    UserBaseInfoControl.Instance.setEggSwitch(msg.Switch_info.hammer_egg);
                    UserBaseInfoControl.Instance.setDuihuanSwitch(msg.Switch_info.exchange);
                    UserBaseInfoControl.Instance.setDuobaoSwitch(msg.Switch_info.snatch_treasure);
                    // The audit value stored through setShenheSwitch is tested later in
                    // ACT_MSG_NOVICE_GUILD_LOTTERY. Together with the novice-guide value set on
                    // the next line, it decides whether the second novice guide page appears.
                    UserBaseInfoControl.Instance.setShenheSwitch(msg.Audit);
                    UserBaseInfoControl.Instance.setNoviceGuild(msg.Novice_guide);
                    UserBaseInfoControl.Instance.setLoginType(msg.Player_type);
                    // Logon_num goes through setFirstLoginIn and Get_phone_card_status through
                    // setReceverHuafei. The latter is later overwritten with 1 locally when the
                    // phone-fee reward is claimed in ACT_MSG_RECEIVE_HUAFEI.
                    UserBaseInfoControl.Instance.setFirstLoginIn(msg.Logon_num);
                    UserBaseInfoControl.Instance.setReceverHuafei(msg.Get_phone_card_status);
                    UserBaseInfoControl.Instance.setShotTime(msg.Bullet_speed);
                    UserBaseInfoControl.Instance.setCreateTime(msg.Created_timestamp);
                    UserBaseInfoControl.Instance.setCustomerSwitch(msg.Customer_services);

                    // New_user maps to the QuickSdkControl argument: 1 sends GameRoleInfo(1) and 0
                    // sends GameRoleInfo(2). Any other value skips the call entirely, so the role
                    // is not reported.
                    if (msg.New_user == 1)
                    {
                        QuickSdkControl.Instance.GameRoleInfo(1);
                    }
                    else if (msg.New_user == 0)
                    {
                        QuickSdkControl.Instance.GameRoleInfo(2);
                    }

                    // The scene load is requested before the portrait id is stored and before
                    // HALL_REFRESHUI fires. All three happen in this same handler call, so the
                    // profile is complete by the time this case returns.
                    SceneManager.Instance.LoadSceneAsync("EarlyHall");
                    UserBaseInfoControl.Instance.setPortraitId(msg.Portrait_id);

                    EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);
                    MyDebug.Log("520");
                    break;
                }
            // No state is stored for this reply. The whole ResponseShareMsg becomes the HALL_SHARE
            // event payload, so listeners must cast the object argument back to ResponseShareMsg.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_QUICK_SDK_LOGIN_INFO:
                {
                    ResponseShareMsg msg = (ResponseShareMsg)msgBase;
                    EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_SHARE.ToString(), msg);

                    MyDebug.Log("523");
                    break;
                }

            // Calls into the Android activity through Unity's JNI bridge. It takes
            // UnityPlayer.currentActivity and invokes a Java method by name with the server's sign
            // string. The using blocks dispose both JNI references when the call returns. The
            // method name is matched exactly, spelling included, so it must equal the Java
            // method's name. AndroidJavaClass only works inside an Android player.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_BABA_LOVE:
                {
                    ResponseBabaLoveMsg msg = (ResponseBabaLoveMsg)msgBase;
                    using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                    {
                        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                        {
                            jo.Call("BabaLvoe", msg.getSign());
                        }
                    }
                    MyDebug.Log("532");
                    break;
                }

            // Same JNI route as the ACT_BABA_LOVE case, but it calls the activity method named
            // MamaLove with this reply's sign string.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MAMA_LOVE:
                {
                    ResponseMamaLoveMsg msg = (ResponseMamaLoveMsg)msgBase;
                    using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                    {
                        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                        {
                            jo.Call("MamaLove", msg.getSign());
                        }
                    }
                    MyDebug.Log("533");
                    break;
                }
            // Only surfaces the server's reason text in a tips dialog; nothing is stored and no
            // event fires.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_WECHAT_ORDER:
                {
                    ResponsePayOrderMsg msg = (ResponsePayOrderMsg)msgBase;
                    PopDialogControl.Instance.popTipsDialog(msg.getReasonStr(), null, null);

                    MyDebug.Log("534");
                    break;
                }
            // Once the server reports a payment result, the client does not add the purchase
            // locally. It asks for fresh account data: a RequestUserInfosMsg is filled with
            // setInfo(0) and setData() and then passed to sendMsg. That three-step request recurs
            // after most purchases and reward claims below.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_NOTICE_PAY_RESULT:
                {
                    ResponsePayResultMsg msg = (ResponsePayResultMsg)msgBase;

                    RequestUserInfosMsg user = new RequestUserInfosMsg();
                    user.setInfo(0);
                    user.setData();
                    NetworkMsgManager.Instance.sendMsg((RequestMsgBase)user);
                    PopDialogControl.Instance.popTipsDialog(msg.getReasonStr(), null, null);
                    // Closes the web view that the sign cases may have opened with showWebView,
                    // after the result dialog has been shown.
                    PopDialogControl.Instance.CloseWebView();
                    MyDebug.Log("535");
                    break;
                }
            // The signed string is handed to openUrlIos when the WFT web-open flag from the
            // login-info reply is true, and to the in-app showWebView otherwise. If that flag was
            // never set by a login-info reply, the getter's default decides.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_WFT_GET_SIGN:
                {
                    ResponseWFTMsg msg = (ResponseWFTMsg)msgBase;
                    if (UserBaseInfoControl.Instance.getWFTWebOpen())
                    {
                        PopDialogControl.Instance.openUrlIos(msg.getSign());
                    }
                    else
                    {
                        PopDialogControl.Instance.showWebView(msg.getSign());
                    }
                    MyDebug.Log("536");
                    break;
                }

            // Same routing as the ACT_WFT_GET_SIGN case, but it is keyed on the Ali H5 web-open
            // flag stored from Zhifubao_official_open.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_ALIPAY_HFIVE_GET_SIGN:
                {
                    ResponseBabaHFivePayMsg msg = (ResponseBabaHFivePayMsg)msgBase;
                    if (UserBaseInfoControl.Instance.getAliHFiveWebOpen())
                    {
                        PopDialogControl.Instance.openUrlIos(msg.getSign());
                    }
                    else
                    {
                        PopDialogControl.Instance.showWebView(msg.getSign());
                    }
                    MyDebug.Log("537");
                    break;
                }
            // On success, the whole reply goes out as HALL_BUYMONEY for the shop view to apply. On
            // failure the dialog text is "code:" followed by the fail index, a dash and the
            // reason. For example, index 3 with reason "timeout" reads "code:3-timeout".
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_BUY_MONEY:
                {
                    ResponseBuyMoneyMsg msg = (ResponseBuyMoneyMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_BUYMONEY.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog("code:" + msg.getFailIndex() + "-" + msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("540");
                    break;
                }
            // Box status is forwarded unchanged as the HALL_BOXINFO payload. The
            // ACT_MSG_SHOP_GET_BOX_AWARD case re-requests this message through
            // ShopControl.Send_Box_Info after a successful claim.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SHOP_GET_BOX_INFO:
                {
                    ResponseShopBoxInfoMsg msg = (ResponseShopBoxInfoMsg)msgBase;
                    EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_BOXINFO.ToString(), msg);
                    MyDebug.Log("542");
                    break;
                }
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SHOP_GET_BOX_AWARD:
                {
                    ResponseShopBoxReciverMsg msg = (ResponseShopBoxReciverMsg)msgBase;
                    // A reason index of 0 means success here. The reward string is credited
                    // through the item-get event and shown in the dialog, the hall is redrawn with
                    // the new values, and box info is re-requested so claimed boxes update.
                    if (msg.getReasonIndex() == 0)
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropList());

                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), results);
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);
                        HallControl.Instance.PopRewardDialog(results, "恭喜获得", null);
                        ShopControl.Instance.Send_Box_Info();
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }

                    MyDebug.Log("540");
                    break;
                }
            // Mirrors ACT_MSG_BUY_MONEY: the whole reply goes out as HALL_BUYDIAMOND on success,
            // and the "code:index-reason" text is shown on failure.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_BUY_DIAMOND:
                {
                    ResponseBuyDiamondMsg msg = (ResponseBuyDiamondMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_BUYDIAMOND.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog("code:" + msg.getFailIndex() + "-" + msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("550");
                    break;
                }
            // On success, only the prop list is sent as the HALL_GETBACKPACKINFOS payload, not the
            // reply object. On failure, HALL_GETBACKPACKINFOSFAIL fires with an empty string
            // before the dialog, so a view that asked for the backpack gets an event in either
            // outcome.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_BACKPACK_INFO:
                {
                    ResponseBackpackInfoMsg msg = (ResponseBackpackInfoMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_GETBACKPACKINFOS.ToString(), msg.getPropList());
                    }
                    else
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_GETBACKPACKINFOSFAIL.ToString(), "");
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("590");
                    break;
                }
            // Selling a prop returns the goods it paid out. Their summary string, built by
            // ItemControls, becomes the HALL_BACKPACKSHELLPROP payload. No account refresh is
            // requested here.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SELL_PROP:
                {
                    ResponseSellPropMsg msg = (ResponseSellPropMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropGoodsInfoTocList());
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_BACKPACKSHELLPROP.ToString(), results);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // After a prop is used, HALL_BACKPACKUSEPROP fires first. Then getJumpTo picks a
            // follow-up: 1 loads the MainGame scene, 2 opens the Duobao hall and 3 the egg page,
            // each only when its stored switch equals 0, and 4 handles the phone card. Any other
            // value, 0 included, stops after the event.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_USE_PROP:
                {
                    ResponseUsePropMsg msg = (ResponseUsePropMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_BACKPACKUSEPROP.ToString(), null);
                        if (msg.getJumpTo() == 1)
                        {
                            SceneManager.Instance.LoadSceneAsync("MainGame");
                        }
                        else if (msg.getJumpTo() == 2)
                        {
                            if (UserBaseInfoControl.Instance.getDuobaoSwitch() == 0)
                            {
                                PopDialogControl.Instance.popSecPageDialog("Prefab/Duobao/DuobaoHall");
                            }
                        }
                        else if (msg.getJumpTo() == 3)
                        {
                            if (UserBaseInfoControl.Instance.getEggSwitch() == 0)
                            {
                                PopDialogControl.Instance.popSecPageDialog("Prefab/Egg/egg");
                            }
                        }
                        else if (msg.getJumpTo() == 4)
                        {

                            // IsNullOrEmpty treats a null phone number and an empty one alike. In
                            // either case the player is sent to the bind-phone page instead of the
                            // confirmation tip.
                            if (string.IsNullOrEmpty(UserBaseInfoControl.Instance.getPhoneNum()))
                            {
                                HallControl.Instance.PopSecPageDialog("Prefab/Setting/bind_phone");
                            }
                            else
                            {
                                // The tip shows the stored phone number followed by a fixed
                                // notice. HALL_BACKPACKPHONECARD is not fired here directly; it
                                // runs only inside the delegate passed as the dialog's first
                                // callback.
                                PopDialogControl.Instance.popTipsDialog(UserBaseInfoControl.Instance.getPhoneNum() + "\n工作人员将1-3个工作日下发您手机号码。", delegate
                                {
                                    EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_BACKPACKPHONECARD.ToString(), null);
                                }, null);
                            }


                        }
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // On success a fixed tip is shown and then SendRefreshBackPackMsg asks for the
            // backpack again, so the list is reloaded from the server rather than edited locally.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_PROP_PHONE:
                {
                    ResponsePropPhoneMsg msg = (ResponsePropPhoneMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        PopDialogControl.Instance.popTipsDialog("使用成功\n工作人员将1-3个工作日下发您手机号码。", null, null);
                        BackpackControl.Instance.SendRefreshBackPackMsg();
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // Works like ACT_MSG_SELL_PROP: the goods produced by the synthesis are summarised and
            // the string is sent as HALL_BACKPACKPROPSYNTHETIC.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SYNTHETIC_PROP:
                {
                    ResponseSyntheticPropMsg msg = (ResponseSyntheticPropMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropGoodsInfoTocList());
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_BACKPACKPROPSYNTHETIC.ToString(), results);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // The equipment list, action and buy replies all pass the whole reply object as their
            // event payload, so each listener casts to its own response class.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EQUIPMENT_INFO:
                {
                    ResponseEquipmentListMsg msg = (ResponseEquipmentListMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_EQUIPMENTINFOS.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EQUIPMENT_ACTION:
                {
                    ResponseEquipmentActionMsg msg = (ResponseEquipmentActionMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_EQUIPMENTACTION.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EQUIPMENT_BUY:
                {
                    ResponseEquipmentBuyMsg msg = (ResponseEquipmentBuyMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_EQUIPMENTBUY.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // Unlike the other equipment cases, only getJumpTo is forwarded as the
            // HALL_EQUIPMENTOBTAIN payload, not the reply itself.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EQUIPMENT_GET:
                {
                    ResponseEquipmentGetMsg msg = (ResponseEquipmentGetMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_EQUIPMENTOBTAIN.ToString(), msg.getJumpTo());
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // A successful diamond purchase only shows a fixed tip. No event fires and no refresh
            // is requested, so balances shown elsewhere stay as they were until something else
            // refreshes them.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DIAMOND_BUY_PROP:
                {
                    ResponseDiamondBuyPropMsg msg = (ResponseDiamondBuyPropMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        PopDialogControl.Instance.popTipsDialog("购买成功", null, null);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // On success the steps run in this order: the reward summary, the HALL_FIRSTCHARGE_GET
            // event, the reward dialog with a fixed title, a local write of the first-recharge
            // state, HALL_REFRESHUI with an empty-string payload, and a server refresh. On failure
            // the shop page opens and FirstChargeControl.setIsrole is reset to false; the
            // ACT_MSG_ALMSINFO case is where it is set to true.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_FIRST_CHARGE:
                {
                    ResponseFirstChargeMsg msg = (ResponseFirstChargeMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropGoodsInfoTocList());
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_FIRSTCHARGE_GET.ToString(), results);
                        HallControl.Instance.PopRewardDialog(results, "恭喜您成为猎鱼高手中的一员大将", null);
                        // The local value 10 is written before the server refresh returns. Any
                        // non-zero value here means the ACT_MSG_ALMSINFO case, which opens the
                        // first-charge page only while getFirstRechargeFinish() equals 0, sends
                        // the player to the shop instead.
                        UserBaseInfoControl.Instance.setFirstRechargeFinish(10);
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), "");
                        RequestUserInfosMsg user = new RequestUserInfosMsg();
                        user.setInfo(0);
                        user.setData();
                        NetworkMsgManager.Instance.sendMsg((RequestMsgBase)user);
                    }
                    else
                    {
                        PopDialogControl.Instance.popSecPageDialog("Prefab/Shop/shop");
                        FirstChargeControl.Instance.setIsrole(false);
                    }
                    MyDebug.Log("");
                    break;
                }
            // The daily gift list reply goes out whole as HALL_EVERYDAYGIFT_LIST; failures only
            // show the reason.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EVERYDAY_GIF_LIST:
                {
                    ResponseEveryDayGifListtMsg msg = (ResponseEveryDayGifListtMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_EVERYDAYGIFT_LIST.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // After a successful daily gift purchase, the day-gift state is set to 1 locally
            // before the dialog and events, so a view redrawn on HALL_REFRESHUI already sees the
            // gift as bought. A server refresh follows to correct any other balances.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_EVERYDAY_GIF_BUY:
                {
                    ResponseEveryDayGiftBuyMsg msg = (ResponseEveryDayGiftBuyMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropGoodsInfoTocList());
                        UserBaseInfoControl.Instance.setDayGiftState(1);
                        HallControl.Instance.PopRewardDialog(results, "", null);

                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), results);
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);

                        RequestUserInfosMsg user = new RequestUserInfosMsg();
                        user.setInfo(0);
                        user.setData();
                        NetworkMsgManager.Instance.sendMsg((RequestMsgBase)user);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // Forwards the month card list whole as HALL_MONTHCARD_LIST; the view reads the card
            // details from the reply itself.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MONTH_CARD_LIST:
                {
                    ResponseMonthCardListMsg msg = (ResponseMonthCardListMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_MONTHCARD_LIST.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // AddRechargeAmount(68) runs on every successful purchase, whatever the reply
            // contains, and before the results check. The reward dialog, the HALL_ITEM_GET event
            // and the server refresh run only when the summary string is non-empty, so a purchase
            // with an empty prop list still raises the local recharge total.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MONTH_CARD_BUY:
                {
                    ResponseMonthCardBuyMsg msg = (ResponseMonthCardBuyMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropGoodsInfoTocList());

                        UserBaseInfoControl.Instance.AddRechargeAmount(68);
                        if (!string.IsNullOrEmpty(results))
                        {
                            HallControl.Instance.PopRewardDialog(results, "恭喜您成为超级月卡贵族", null);
                            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), results);

                            RequestUserInfosMsg user = new RequestUserInfosMsg();
                            user.setInfo(0);
                            user.setData();
                            NetworkMsgManager.Instance.sendMsg((RequestMsgBase)user);
                        }
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // Daily month card claim. Everything, including the server refresh, is skipped when
            // the reward summary is empty, so a success with no props leaves no visible trace.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MONTH_CARD_RECEIVE:
                {
                    ResponseMonthCardReceiveMsg msg = (ResponseMonthCardReceiveMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropGoodsInfoTocList());
                        if (!string.IsNullOrEmpty(results))
                        {
                            HallControl.Instance.PopRewardDialog(results, "", null);
                            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), results);
                            RequestUserInfosMsg user = new RequestUserInfosMsg();
                            user.setInfo(0);
                            user.setData();
                            NetworkMsgManager.Instance.sendMsg((RequestMsgBase)user);
                        }
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // Only the cast and a log run for this reply. The cast still throws if the id delivers
            // another response class.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_LEVEL_GIFT_LIST:
                {
                    ResponseLevelGiftListMsg msg = (ResponseLevelGiftListMsg)msgBase;
                    MyDebug.Log("");
                    break;
                }
            // A level gift claim fires HALL_LEVELGIFT_GET with the reward summary and requests
            // fresh account data. No dialog is opened here, so any display is up to the event's
            // listeners.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_LEVEL_GIFT_RECEIVE:
                {
                    ResponseLevelGiftReceiveMsg msg = (ResponseLevelGiftReceiveMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropGoodsInfoTocList());

                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_LEVELGIFT_GET.ToString(), results);
                        RequestUserInfosMsg user = new RequestUserInfosMsg();
                        user.setInfo(0);
                        user.setData();
                        NetworkMsgManager.Instance.sendMsg((RequestMsgBase)user);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // Only the mail list is forwarded as the HALL_GETMAILINFOS payload, not the reply
            // object.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_INFO:
                {
                    ResponseMailInfoMsg msg = (ResponseMailInfoMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_GETMAILINFOS.ToString(), msg.getMailList());
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // The deleted mail's index is the HALL_GETMAILDELECT payload, so the view removes the
            // entry by that index rather than reloading the list.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_DELECT:
                {
                    ResponseMailDelectMsg msg = (ResponseMailDelectMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_GETMAILDELECT.ToString(), msg.getMailIndex());
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // The whole receive reply goes out as HALL_GETMAILRECEIVER, so the listener has both
            // the mail reference and any attached rewards.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_RECEIVE:
                {
                    ResponseMailReceiveMsg msg = (ResponseMailReceiveMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_GETMAILRECEIVER.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // A success here needs no client action; only a failure reason is surfaced.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_READ:
                {
                    ResponseMailReadMsg msg = (ResponseMailReadMsg)msgBase;
                    if (msg.getIsSucc())
                    {

                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // As with the read reply, only a failure is shown; a success changes nothing on the
            // client.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MAIL_HAVE_NEW:
                {
                    ResponseMailHaveNewMsg msg = (ResponseMailHaveNewMsg)msgBase;
                    if (msg.getIsSucc())
                    {

                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // Novice_task_info 0 hides the task panel, but only while the game scene is active,
            // because GameMainView is only touched under that scene check. Any other value is
            // stored as the current task index. Keep this order: setDoTaskInd, then
            // InitDoTaskData, then the fish count, and finally getDoTaskDataInfo reads the result
            // that MAINGAME_NEWCOMMER_TASK_REFLUSH carries.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_NEW_USER_TASK:
                {
                    ResponseNewTaskMsg msg = (ResponseNewTaskMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        if (0 == msg.Novice_task_info)
                        {
                            if (SceneManager.Instance.SceneTag == (int)Constants.SceneTagType.SCENE_GAME)
                            {
                                GameMainView.Instance.ShowTask(false);
                            }
                        }
                        else
                        {
                            NewCommerTaskControl.Instance.setDoTaskInd(msg.Novice_task_info);
                            NewCommerTaskControl.Instance.InitDoTaskData();
                            NewCommerTaskControl.Instance.setDoTaskDataFish(msg.Novice_task_fish_num);

                            NewCommerTaskData data = NewCommerTaskControl.Instance.getDoTaskDataInfo();
                            EventsMgr.Instance.TriggerEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_TASK_REFLUSH.ToString(), data);
                        }
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // After a finished novice task, the reward dialog opens with a fixed title, the
            // level-gift event is reused to announce the rewards, and
            // MainGameControl.Send_NewTask_Info asks the server for task info again.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_NEW_USER_TASK_COMPLETE:
                {
                    ResponseNewTaskCompleteMsg msg = (ResponseNewTaskCompleteMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropList());
                        HallControl.Instance.PopRewardDialog(results, "任务完成", null);
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_LEVELGIFT_GET.ToString(), results);
                        MainGameControl.Instance.Send_NewTask_Info();
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // Claiming the sign-in reward marks today as signed locally (setTodayAreadySign(1))
            // only when the reward summary is non-empty. A success with no props leaves the flag
            // unchanged and sends no refresh.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SIGN_IN_RECEIVE:
                {
                    ResponseSignInReceiveMsg msg = (ResponseSignInReceiveMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropGoodsInfoTocList());
                        if (!string.IsNullOrEmpty(results))
                        {
                            HallControl.Instance.PopRewardDialog(results, "签到成功,恭喜获得", null);
                            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), results);
                            UserBaseInfoControl.Instance.setTodayAreadySign(1);
                            RequestUserInfosMsg user = new RequestUserInfosMsg();
                            user.setInfo(0);
                            user.setData();
                            NetworkMsgManager.Instance.sendMsg((RequestMsgBase)user);
                        }
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // Forwards the whole sign-in reply as HALL_SHOWLOGINREWARDS for the view to show the
            // reward table.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SIGN_IN:
                {
                    ResponseSignInMsg msg = (ResponseSignInMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_SHOWLOGINREWARDS.ToString(), msg);

                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // The phone-fee claim only has client effects when the reward summary is non-empty.
            // With an empty summary the button stays visible and the received flag is not written,
            // even on success.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_RECEIVE_HUAFEI:
                {
                    ResponseHuafeiInfoMsg msg = (ResponseHuafeiInfoMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropList());
                        if (!string.IsNullOrEmpty(results))
                        {
                            HallControl.Instance.PopRewardDialog(results, "", null);
                            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), results);
                            // This hides the hall's phone-fee button and records that it was
                            // received. GameMainView must exist at this point.
                            GameMainView.Instance.m_HuafeiBtn.SetActive(false);
                            UserBaseInfoControl.Instance.setReceverHuafei(1);
                        }
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // There is no success check for this reply; the HALL_GETPMDINFOS event fires for every
            // reply.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_PMD_INFO:
                {
                    ResponsePMDMsg msg = (ResponsePMDMsg)msgBase;
                    EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_GETPMDINFOS.ToString(), msg);
                    MyDebug.Log("");
                    break;
                }
            // There is no success flag check either: the reward list alone decides. A non-empty
            // summary opens the dialog and fires HALL_ITEM_GET, while an empty one does nothing,
            // not even a tip.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_UNLOCK_REWARD:
                {
                    ResponseUnlockRewardMsg msg = (ResponseUnlockRewardMsg)msgBase;
                    string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropList());
                    if (!string.IsNullOrEmpty(results))
                    {
                        HallControl.Instance.PopRewardDialog(results, "恭喜获得", null);
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), results);
                    }
                    MyDebug.Log("");
                    break;
                }
            // Forwards personal data whole as HALL_PERSONALDATAVIEW.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_GETPERSONALDATA:
                {
                    ResponsePersonalDataMsg msg = (ResponsePersonalDataMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_PERSONALDATAVIEW.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // The new nickname is taken from the reply, not from what the player typed. The rename
            // state is then set locally to 10. HALL_REFRESHUI fires before HALL_NAMECHANGE, so
            // general views have the new name before the rename view reacts.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_CHANGENAME:
                {
                    ResponseNameChangeMsg msg = (ResponseNameChangeMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        UserBaseInfoControl.Instance.setName(msg.getNick());
                        UserBaseInfoControl.Instance.setNameChange(10);
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_NAMECHANGE.ToString(), null);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // The signature stored is the one the server echoes back. HALL_SIGNATURECHANGE carries
            // no payload, so listeners read it through UserBaseInfoControl.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SIGNATURE:
                {
                    ResponseSignatureMsg msg = (ResponseSignatureMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        UserBaseInfoControl.Instance.setSignaTure(msg.getSignaTure());
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_SIGNATURECHANGE.ToString(), null);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // System notices go out whole as HALL_SYSTEMGAONGGAO.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_SYSTEM_GONGGAO:
                {
                    ResponseSystemGongGaoMsg msg = (ResponseSystemGongGaoMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_SYSTEMGAONGGAO.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // On success the mining state becomes 10 whatever the reward list holds. The dialog,
            // event and refresh need a non-empty summary. On failure the tip uses the two-argument
            // overload, whose delegate opens the shop page.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MINING_FREE:
                {
                    ResponseMiningFreeMsg msg = (ResponseMiningFreeMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropGoodsInfoTocList());
                        if (!string.IsNullOrEmpty(results))
                        {
                            HallControl.Instance.PopRewardDialog(results, "", null);
                            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), results);
                            RequestUserInfosMsg user = new RequestUserInfosMsg();
                            user.setInfo(0);
                            user.setData();
                            NetworkMsgManager.Instance.sendMsg((RequestMsgBase)user);
                        }
                        UserBaseInfoControl.Instance.setMiningState(10);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), delegate
                        {
                            PopDialogControl.Instance.popSecPageDialog("Prefab/Shop/shop");
                        });
                    }
                    MyDebug.Log("");
                    break;
                }
            // Forwards mining info whole as HALL_MINING_GET.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MINING_INFOS:
                {
                    ResponseMiningInfosMsg msg = (ResponseMiningInfosMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_MINING_GET.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // Same shape as ACT_MSG_MINING_FREE, but a success writes mining state 20 and a
            // failure has no shop callback.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_MINING_CHARGE:
                {
                    ResponseMiningChargeMsg msg = (ResponseMiningChargeMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropGoodsInfoTocList());
                        if (!string.IsNullOrEmpty(results))
                        {
                            HallControl.Instance.PopRewardDialog(results, "", null);
                            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), results);
                            RequestUserInfosMsg user = new RequestUserInfosMsg();
                            user.setInfo(0);
                            user.setData();
                            NetworkMsgManager.Instance.sendMsg((RequestMsgBase)user);
                        }
                        UserBaseInfoControl.Instance.setMiningState(20);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // The second novice guide page opens only when all three hold: the reply succeeded,
            // the stored novice-guide value is 0, and the stored audit switch is 1. Once
            // ACT_MSG_NOVICE_GUILD has set the guide value to 1, this page cannot open again.
            // Failures are silent here.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_NOVICE_GUILD_LOTTERY:
                {
                    ResponseNoviceGuildLotteryMsg msg = (ResponseNoviceGuildLotteryMsg)msgBase;
                    if (msg.Is_succ && UserBaseInfoControl.Instance.getNoviceGuild() == 0 && UserBaseInfoControl.Instance.getShenheSwitch() == 1)
                    {
                        PopDialogControl.Instance.popSecPageDialog("Prefab/NoviceGuild/NoviceGuildtwo");
                    }
                    break;
                }
            // The novice guide reward sets the guide value to 1 only when the reward summary is
            // non-empty. A failed reply shows nothing.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_NOVICE_GUILD:
                {
                    ResponseNoviceGuildMsg msg = (ResponseNoviceGuildMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        string results = ItemControls.Instance.getRewardsInfoStr(msg.getPropList());

                        if (!string.IsNullOrEmpty(results))
                        {
                            HallControl.Instance.PopRewardDialog(results, "", null);
                            UserBaseInfoControl.Instance.setNoviceGuild(1);
                        }
                    }
                    break;
                }
            // Rank data goes out whole as HALL_GETRANKINFOS.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_HALL_RANK:
                {
                    ResponseRankListMsg msg = (ResponseRankListMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_GETRANKINFOS.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // Egg state goes out whole as HALL_EGGINFOS.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_EGG_INFOS:
                {
                    ResponseEggInfosMsg msg = (ResponseEggInfosMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_EGGINFOS.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // A failed hit shows the reason and then also fires HALL_EGGFAILCALLBACK, so the egg
            // view can end its hit sequence on either outcome.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_EGG_HIT:
                {
                    ResponseEggHitMsg msg = (ResponseEggHitMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_EGGCALLBACK.ToString(), msg);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_EGGFAILCALLBACK.ToString(), null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // A hammer purchase only signals HALL_EGGHAMMER with no payload; the view must fetch
            // the new counts itself.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_EGG_BUY_HAMMER:
                {
                    ResponseEggBuyHammerMsg msg = (ResponseEggBuyHammerMsg)msgBase;
                    if (msg.getIsSucc())
                    {
                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_EGGHAMMER.ToString(), null);
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // A residue count of 0 means no alms are left, so the player is steered to buying. If
            // the first-recharge state is still 0, the first-charge page opens and
            // FirstChargeControl is initialised with setIsrole(true). Otherwise the shop opens.
            // With any other count, an AlmsInfo is filled through explicit int casts of the
            // getters and sent as HALL_ALMSINFO. For example, 2 left with 5000 relief gives
            // residue_num 2 and relief_gold_num 5000.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_ALMSINFO:
                {
                    ResponseAlmsInfoMsg msg = (ResponseAlmsInfoMsg)msgBase;

                    if (msg.getResidueNum() == 0)
                    {
                        if (UserBaseInfoControl.Instance.getFirstRechargeFinish() == 0)
                        {
							// The page is opened first and FirstChargeControl is initialised right
							// after it. setIsrole(true) marks this entry path, and the
							// ACT_MSG_FIRST_CHARGE failure branch clears it again.
							PopDialogControl.Instance.popSecPageDialog("Prefab/First-Charge/FirstCharge");
							FirstChargeControl.Instance.Init();
                            FirstChargeControl.Instance.setIsrole(true);
                        }
                        else
                        {
                            PopDialogControl.Instance.popSecPageDialog("Prefab/Shop/shop");
                        }
                    }
                    else
                    {
                        AlmsInfo data = new AlmsInfo();
                        data.relief_gold_num = (int)(msg.getReliefGoldNum());
                        data.residue_num = (int)(msg.getResidueNum());

                        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ALMSINFO.ToString(), data);
                        MyDebug.Log("");
                    }

                    break;
                }
            // The new gold amount is applied according to the active scene. In the game scene a
            // CMD_PK_GG_UpdateGold is built with the local seat's user id and sent as
            // UPDATE_TREASURE, so the game view updates that seat. Elsewhere the same getGoldNum
            // value is written with setCoins, and the hall is redrawn through HALL_REFRESHUI.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_GET_ALMS:
                {
                    ResponseGetAlmsMsg msg = (ResponseGetAlmsMsg)msgBase;
                    if (msg.getIsSucc())
                    {

                        if (SceneManager.Instance.SceneTag == (int)Constants.SceneTagType.SCENE_GAME)
                        {
                            CMD_PK_GG_UpdateGold data;
                            data = new CMD_PK_GG_UpdateGold();
                            // GameMainView.getSeatInfo() is only called inside the game-scene
                            // branch, where that view is expected to exist.
                            data.dwUserID = GameMainView.Instance.getSeatInfo().getUserId();
                            data.nGold = msg.getGoldNum();

                            EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.UPDATE_TREASURE.ToString(), data);
                        }
                        else
                        {
                            UserBaseInfoControl.Instance.setCoins(msg.getGoldNum());
                            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);
                        }
                    }
                    else
                    {
                        PopDialogControl.Instance.popTipsDialog(msg.getFailReason(), null, null);
                    }
                    MyDebug.Log("");
                    break;
                }
            // The lottery cases only cast the reply; no state or UI changes follow.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_LOTTERY_INFO:
                {
                    ResponseLotteryInfoMsg msg = (ResponseLotteryInfoMsg)msgBase;
                    break;
                }
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_LOTTERY_SUC:
                {
                    ResponseLotterySucMsg msg = (ResponseLotterySucMsg)msgBase;

                    break;
                }
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_LOTTERY_FAIL:
                {
                    ResponseLotteryFailMsg msg = (ResponseLotteryFailMsg)msgBase;
                    break;
                }
            // Ids with no case here, including any bound to this handler by mistake, end in this
            // branch and are ignored without logging.
            default:
                {
                    break;
                }
        }
    }

    /// <summary>
    /// Dispatcher for the Duobao feature. List replies are copied field by field from the network
    /// *_toc types into client Duobao* objects and sent as DUOBAO events, or handed to
    /// DuobaoControl to open a view. An empty server list still produces an empty List, never null.
    /// Here success is usually read from getReasonIndex() == 0, and the reason string is often
    /// shown in both outcomes.
    /// </summary>
    public void HandleDuobao(ResponseMsgBase msgBase)
    {
        switch (msgBase.getActionId())
        {
            // Builds the goods list for DUOBAO_GOODSLIST. count_down_time stays at its default in
            // this copy; the ACT_MSG_DUOBAO_REFRESH_GOODS_LIST case below also fills it and sends
            // a different event.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_GOODS_LIST:
                {
                    ResponseDuobaoGoodsListMsg msg = (ResponseDuobaoGoodsListMsg)msgBase;
                    List<DuobaoGoodsInfo> data = new List<DuobaoGoodsInfo>();
                    foreach (shopping_mall_goods_info_toc detailInfo in msg.getShoppingMallGoodsInfo())
                    {
                        DuobaoGoodsInfo info = new DuobaoGoodsInfo();
                        info.duobao_no = detailInfo.duobao_no;
                        info.shangpin_id = detailInfo.shangpin_id;
                        info.need_lottery = detailInfo.need_lottery;
                        info.each_lottery = detailInfo.each_lottery;
                        info.join_lottery = detailInfo.join_lottery;
                        info.need_passengers = detailInfo.need_passengers;
                        info.join_passengers = detailInfo.join_passengers;
                        info.weizhi = detailInfo.weizhi;
                        info.letf_count = detailInfo.letf_count;
                        info.shangpin_name = detailInfo.shangpin_name;
                        info.create_timedatetime = detailInfo.create_timedatetime;
                        info.last_win_nick_name = detailInfo.last_win_nick_name;
                        data.Add(info);
                    }
                    MyDebug.Log("");
                    EventsMgr.Instance.TriggerEvent(DUOBAO_EVENT_TYPE.DUOBAO_GOODSLIST.ToString(), data);
                    break;
                }
            // Countdown entries keep only the round number, goods id, name and remaining time, and
            // are sent as DUOBAO_COUNTDOWN.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_COUNTDOWN:
                {
                    ResponseDuobaoCountdownMsg msg = (ResponseDuobaoCountdownMsg)msgBase;
                    List<DuobaoCountdown> data = new List<DuobaoCountdown>();
                    foreach (shopping_mall_goods_count_down_toc detailInfo in msg.getShoppingMallGoodsCountdown())
                    {
                        DuobaoCountdown info = new DuobaoCountdown();
                        info.duobao_no = detailInfo.duobao_no;
                        info.shangpin_id = detailInfo.shangpin_id;
                        info.count_down_time = detailInfo.count_down_time;
                        info.shangpin_name = detailInfo.shangpin_name;
                        data.Add(info);
                    }
                    MyDebug.Log("");
                    EventsMgr.Instance.TriggerEvent(DUOBAO_EVENT_TYPE.DUOBAO_COUNTDOWN.ToString(), data);
                    break;
                }
            // Rounds the player is taking part in, with the required, joined and count values per
            // goods, are sent as DUOBAO_JOINING.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_JOINING:
                {
                    ResponseDuobaoJoiningMsg msg = (ResponseDuobaoJoiningMsg)msgBase;
                    List<DuobaoJoiningInfo> data = new List<DuobaoJoiningInfo>();
                    foreach (shopping_mall_joining_toc detailInfo in msg.getJoiningList())
                    {
                        DuobaoJoiningInfo info = new DuobaoJoiningInfo();
                        info.duobao_no = detailInfo.duobao_no;
                        info.shangpin_id = detailInfo.shangpin_id;
                        info.need_lottery = detailInfo.need_lottery;
                        info.join_lottery = detailInfo.join_lottery;
                        info.join_count = detailInfo.join_count;
                        info.shangpin_name = detailInfo.shangpin_name;
                        data.Add(info);
                    }
                    MyDebug.Log("");
                    EventsMgr.Instance.TriggerEvent(DUOBAO_EVENT_TYPE.DUOBAO_JOINING.ToString(), data);
                    break;
                }
            // Draw results carry both the winner's nickname and is_win for the local player, plus
            // the winning number and time, and are sent as DUOBAO_LOTTERYRESULT.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_LOTTERY_RESULT:
                {
                    ResponseDuobaoLotteryResultmsg msg = (ResponseDuobaoLotteryResultmsg)msgBase;
                    List<DuobaoLotteryResult> data = new List<DuobaoLotteryResult>();
                    foreach (shopping_mall_award_results_toc detailInfo in msg.getAwardResultsList())
                    {
                        DuobaoLotteryResult info = new DuobaoLotteryResult();
                        info.duobao_no = detailInfo.duobao_no;
                        info.shangpin_id = detailInfo.shangpin_id;
                        info.need_lottery = detailInfo.need_lottery;
                        info.join_count = detailInfo.join_count;
                        info.is_win = detailInfo.is_win;
                        info.win_no = detailInfo.win_no;
                        info.shangpin_name = detailInfo.shangpin_name;
                        info.nick_name = detailInfo.nick_name;
                        info.win_join_count = detailInfo.win_join_count;
                        info.award_results_time = detailInfo.award_results_time;
                        data.Add(info);
                    }
                    MyDebug.Log("");
                    EventsMgr.Instance.TriggerEvent(DUOBAO_EVENT_TYPE.DUOBAO_LOTTERYRESULT.ToString(), data);
                    break;
                }
            // The player's wins, with is_deliver_goods per entry, are sent as DUOBAO_WINRECORD.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_WIN_RECORD:
                {
                    ResponseDuobaoWinRecordMsg msg = (ResponseDuobaoWinRecordMsg)msgBase;
                    List<DuobaoWinRecord> data = new List<DuobaoWinRecord>();
                    foreach (shopping_mall_win_award_results_toc detailInfo in msg.getWinAwardResultsList())
                    {
                        DuobaoWinRecord info = new DuobaoWinRecord();
                        info.duobao_no = detailInfo.duobao_no;
                        info.shangpin_id = detailInfo.shangpin_id;
                        info.need_lottery = detailInfo.need_lottery;
                        info.join_count = detailInfo.join_count;
                        info.is_deliver_goods = detailInfo.is_deliver_goods;
                        info.win_no = detailInfo.win_no;
                        info.shangpin_name = detailInfo.shangpin_name;
                        info.award_results_time = detailInfo.award_results_time;
                        data.Add(info);
                    }
                    MyDebug.Log("");
                    EventsMgr.Instance.TriggerEvent(DUOBAO_EVENT_TYPE.DUOBAO_WINRECORD.ToString(), data);
                    break;
                }
            // Exchange records are like win records but have no join count or winning number, and
            // are sent as DUOBAO_EXCHANGERECORD.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_EXCHANGE_RECORD:
                {
                    ResponseDuobaoExchangeRecordMsg msg = (ResponseDuobaoExchangeRecordMsg)msgBase;
                    List<DuobaoExchangeRecord> data = new List<DuobaoExchangeRecord>();
                    foreach (shopping_mall_exchange_results_toc detailInfo in msg.getExchangeResultsList())
                    {
                        DuobaoExchangeRecord info = new DuobaoExchangeRecord();
                        info.duobao_no = detailInfo.duobao_no;
                        info.shangpin_id = detailInfo.shangpin_id;
                        info.need_lottery = detailInfo.need_lottery;
                        info.is_deliver_goods = detailInfo.is_deliver_goods;
                        info.shangpin_name = detailInfo.shangpin_name;
                        info.award_results_time = detailInfo.award_results_time;
                        data.Add(info);
                    }
                    MyDebug.Log("");
                    EventsMgr.Instance.TriggerEvent(DUOBAO_EVENT_TYPE.DUOBAO_EXCHANGERECORD.ToString(), data);
                    break;
                }
            // There is no success check; the four consignee strings are copied as returned and
            // sent as DUOBAO_ADDRESSINFO.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_ADDRESS:
                {
                    ResponseDuobaoAddressMsg msg = (ResponseDuobaoAddressMsg)msgBase;
                    MyDebug.Log("");
                    DuobaoAddress info = new DuobaoAddress();
                    info.Name = msg.getConsigneeName();
                    info.Province = msg.getConsigneeProvince();
                    info.Address = msg.getConsigneeAddress();
                    info.Phone = msg.getConsigneePhone();
                    EventsMgr.Instance.TriggerEvent(DUOBAO_EVENT_TYPE.DUOBAO_ADDRESSINFO.ToString(), info);
                    break;
                }
            // When the reason index is 0, the phone number from this reply becomes the stored user
            // phone. The ACT_MSG_USE_PROP phone-card branch reads it to choose between binding and
            // confirming. The reason text is shown in both outcomes.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_UPDATA_ADDRESS:
                {
                    ResponseDuobaoUpdataAddressMsg msg = (ResponseDuobaoUpdataAddressMsg)msgBase;
                    MyDebug.Log("");
                    if (0 == msg.getReasonIndex())
                    {
                        UserBaseInfoControl.Instance.setPhoneNum(msg.Phone_num);
                    }
                    PopDialogControl.Instance.popTipsDialog(msg.getReasonStr(), null, null);
                    break;
                }
            // Built from the reply's getters rather than a nested object. last_win_nick_name and
            // count_down_time are not filled here.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_GOODS_DETAIL:
                {
                    ResponseDuobaoGoodsDetailMsg msg = (ResponseDuobaoGoodsDetailMsg)msgBase;
                    MyDebug.Log("");
                    DuobaoGoodsInfo info = new DuobaoGoodsInfo();
                    info.duobao_no = msg.getDuobaoNo();
                    info.shangpin_id = msg.getShangpinId();
                    info.need_lottery = msg.getNeedLottery();
                    info.each_lottery = msg.getEachLottery();
                    info.join_lottery = msg.getJoinLottery();
                    info.need_passengers = msg.getNeedPassengers();
                    info.join_passengers = msg.getJoinPassengers();
                    info.weizhi = msg.getWeiZhi();
                    info.letf_count = msg.getLetfCount();
                    info.shangpin_name = msg.getShangpinName();
                    info.create_timedatetime = msg.getCreateTimedatetime();
                    EventsMgr.Instance.TriggerEvent(DUOBAO_EVENT_TYPE.DUOBAO_GOODSDETAIL.ToString(), info);
                    break;
                }
            // On reason index 0, DUOBAO_SELECT fires with the whole reply before the tip. The
            // reason tip is shown on success and failure alike.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_JOIN:
                {
                    ResponseDuobaoJoinMsg msg = (ResponseDuobaoJoinMsg)msgBase;
                    if (0 == msg.getReasonIndex())
                    {
                        EventsMgr.Instance.TriggerEvent(DUOBAO_EVENT_TYPE.DUOBAO_SELECT.ToString(), msg);
                    }
                    MyDebug.Log("");
                    PopDialogControl.Instance.popTipsDialog(msg.getReasonStr(), null, null);
                    break;
                }
            // Only the server's reason text is shown; nothing is stored.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_BAOWEI:
                {
                    ResponseDuobaoBaoweiMsg msg = (ResponseDuobaoBaoweiMsg)msgBase;
                    MyDebug.Log("");
                    PopDialogControl.Instance.popTipsDialog(msg.getReasonStr(), null, null);
                    break;
                }
            // Here the tip is shown first. Then, on reason index 0, DUOBAO_CARDREFRESH carries
            // getMyLottery so the view can update the shown card balance without another request.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_EXCHANGE:
                {
                    ResponseDuobaoExchangeMsg msg = (ResponseDuobaoExchangeMsg)msgBase;
                    MyDebug.Log("");
                    PopDialogControl.Instance.popTipsDialog(msg.getReasonStr(), null, null);
                    if (0 == msg.getReasonIndex())
                    {
                        EventsMgr.Instance.TriggerEvent(DUOBAO_EVENT_TYPE.DUOBAO_CARDREFRESH.ToString(), msg.getMyLottery());
                    }
                    break;
                }
            // The same copy as ACT_MSG_DUOBAO_GOODS_LIST plus count_down_time, sent as
            // DUOBAO_TIMESHALL. Listeners can tell a refresh from the first load by the event key.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_REFRESH_GOODS_LIST:
                {
                    ResponseDuobaoRefreshGoodsListMsg msg = (ResponseDuobaoRefreshGoodsListMsg)msgBase;
                    MyDebug.Log("");
                    List<DuobaoGoodsInfo> data = new List<DuobaoGoodsInfo>();
                    foreach (shopping_mall_goods_info_toc detailInfo in msg.getShoppingMallGoodsInfo())
                    {
                        DuobaoGoodsInfo info = new DuobaoGoodsInfo();
                        info.duobao_no = detailInfo.duobao_no;
                        info.shangpin_id = detailInfo.shangpin_id;
                        info.need_lottery = detailInfo.need_lottery;
                        info.each_lottery = detailInfo.each_lottery;
                        info.join_lottery = detailInfo.join_lottery;
                        info.need_passengers = detailInfo.need_passengers;
                        info.join_passengers = detailInfo.join_passengers;
                        info.weizhi = detailInfo.weizhi;
                        info.letf_count = detailInfo.letf_count;
                        info.shangpin_name = detailInfo.shangpin_name;
                        info.create_timedatetime = detailInfo.create_timedatetime;
                        info.count_down_time = detailInfo.count_down_time;
                        info.last_win_nick_name = detailInfo.last_win_nick_name;
                        data.Add(info);
                    }
                    EventsMgr.Instance.TriggerEvent(DUOBAO_EVENT_TYPE.DUOBAO_TIMESHALL.ToString(), data);
                    break;
                }
            // The reply holds a single goods object rather than a list. It is read through
            // detailInfo without a null check, so the reply must carry it. The result goes out as
            // DUOBAO_TIMESSELECT.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_REFRESH_GOODS_DETAIL:
                {
                    ResponseDuobaoRefreshGoodsDetailMsg msg = (ResponseDuobaoRefreshGoodsDetailMsg)msgBase;
                    shopping_mall_goods_info_toc detailInfo = msg.getShoppingMallGoodsInfo();
                    DuobaoGoodsInfo info = new DuobaoGoodsInfo();
                    info.duobao_no = detailInfo.duobao_no;
                    info.shangpin_id = detailInfo.shangpin_id;
                    info.need_lottery = detailInfo.need_lottery;
                    info.each_lottery = detailInfo.each_lottery;
                    info.join_lottery = detailInfo.join_lottery;
                    info.need_passengers = detailInfo.need_passengers;
                    info.join_passengers = detailInfo.join_passengers;
                    info.weizhi = detailInfo.weizhi;
                    info.letf_count = detailInfo.letf_count;
                    info.shangpin_name = detailInfo.shangpin_name;
                    info.create_timedatetime = detailInfo.create_timedatetime;
                    info.count_down_time = detailInfo.count_down_time;
                    EventsMgr.Instance.TriggerEvent(DUOBAO_EVENT_TYPE.DUOBAO_TIMESSELECT.ToString(), info);
                    MyDebug.Log("");
                    break;
                }
            // In this case the list is named info and each entry data, the reverse of the naming
            // in the other cases. The entries go straight to DuobaoControl.OpenLookNumView instead
            // of through an event.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_LOOKNUM:
                {
                    ResponseDuobaoLookNumMsg msg = (ResponseDuobaoLookNumMsg)msgBase;
                    List<DuobaoJoinInfo> info = new List<DuobaoJoinInfo>();
                    foreach (shopping_mall_join_info_toc detailInfo in msg.getLookNumList())
                    {
                        DuobaoJoinInfo data = new DuobaoJoinInfo();
                        data.join_lottery = detailInfo.join_lottery;
                        data.join_time = detailInfo.join_time;
                        data.win_no = detailInfo.win_no;
                        info.Add(data);
                    }
                    DuobaoControl.Instance.OpenLookNumView(info);
                    MyDebug.Log("");
                    break;
                }
            // Shows the reason string carried by the error reply.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_ERROR_TIP:
                {
                    ResponseDuobaoErrorTipMsg msg = (ResponseDuobaoErrorTipMsg)msgBase;
                    MyDebug.Log("");
                    PopDialogControl.Instance.popTipsDialog(msg.getReasonStr(), null, null);
                    break;
                }
            // Past-round results reuse shopping_mall_award_results_toc but copy only six of its
            // fields, then open the view directly through DuobaoControl.OpenWangqiView.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_WANGQI:
                {
                    ResponseDuobaoWangqiMsg msg = (ResponseDuobaoWangqiMsg)msgBase;
                    MyDebug.Log("");
                    List<DuobaoWangqi> info = new List<DuobaoWangqi>();
                    foreach (shopping_mall_award_results_toc detailInfo in msg.getWinAwardResultsList())
                    {
                        DuobaoWangqi data = new DuobaoWangqi();
                        data.duobao_no = detailInfo.duobao_no;
                        data.shangpin_id = detailInfo.shangpin_id;
                        data.nick_name = detailInfo.nick_name;
                        data.win_no = detailInfo.win_no;
                        data.shangpin_name = detailInfo.shangpin_name;
                        data.award_results_time = detailInfo.award_results_time;
                        info.Add(data);
                    }
                    MyDebug.Log("");
                    DuobaoControl.Instance.OpenWangqiView(info);
                    break;
                }
            // Only Is_need_address == 1 prompts the player. The fixed tip's delegate opens the
            // address page once the dialog invokes it. Any other value does nothing.
            case (int)Constants.CMD_Jaldafen_Platform.ACT_MSG_DUOBAO_BINDPHONE_STATE:
                {
                    ResponseDuobaoBindPhoneStateMsg msg = (ResponseDuobaoBindPhoneStateMsg)msgBase;

                    if (1 == msg.Is_need_address)
                    {

                        PopDialogControl.Instance.popTipsDialog("亲爱的玩家\n请您你先绑定收货地址，给您发货哦~！", delegate
                        {
                            PopDialogControl.Instance.popSecPageDialog("Prefab/Duobao/DuobaoAddress");
                        });
                    }
                    break;
                }
            // Unknown ids bound to this handler are ignored.
            default:
                {
                    break;
                }
        }
    }

    #region 
    public void getInfos()
    {

    }
    #endregion
}
