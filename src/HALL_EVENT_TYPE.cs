/// <summary>
/// Only the first member is explicitly 0; every later value depends on its position, so new members
/// should be appended at the end.
/// </summary>
public enum HALL_EVENT_TYPE
{
    HALL_REFRESHUI = 0,//刷新UI

    HALL_SHOWLOGINREWARDS,//显示登陆信息
    HALL_LOGINREWARDS_GET,//领取登陆信息

    HALL_FIRSTCHARGE_GET,//领取首充信息

    HALL_EVERYDAYGIFT_LIST,//每日礼包信息列表

    HALL_MONTHCARD_LIST,//月卡列表
    HALL_MONTHCARD_GET,//购买月卡
    HALL_MONTHCARDEVERYDAY_GET,//领取月卡每天的奖励

    HALL_LEVELGIFT_GET,//领取等级礼包

    HALL_GETVIPINFOS,//获取VIP信息
    HALL_GETUSERINFOS,//获取玩家信息

    HALL_ITEM_GET,//获得领取道具

    HALL_GETDAYTASKINFOS,//获取当天任务信息
    HALL_GETWEEKTAKINFOS,//获取本周任务信息
    HALL_GETWEEKREWARDINFOS,//获取周奖励

    HALL_DAYSTASKREWARD_GET, //领取当天奖励
    HALL_WEEKTASKREWARD_GET, //领取周奖励
    HALL_WEEKREWARD_GET, //领取本周的周奖励

    HALL_GETCLUBINFOS,  //俱乐部排行

    HALL_GETRANKINFOS, //获取广场排行榜列表

    HALL_GETBACKPACKINFOS,//获取背包信息
    /// <summary>
    /// The failure event sits right after the success event and takes the next value.
    /// </summary>
    HALL_GETBACKPACKINFOSFAIL,//获取背包物品失败

    /// <summary>背包购买礼包</summary>
    HALL_BACKPACKSHELLPROP,
    /// <summary>背包使用道具</summary>
    HALL_BACKPACKUSEPROP,
    /// <summary>背包道具合成</summary>
    HALL_BACKPACKPROPSYNTHETIC,
     /// 兑换话费卡
    HALL_BACKPACKPHONECARD,

    /// <summary>
    /// Inserting members among the backpack events would renumber every member after them.
    /// </summary>
    HALL_GETMININGNUMS,//获取挖矿信息

    HALL_GETMAILINFOS,//获取邮件箱信息
    HALL_GETMAILDELECT,//领取邮件通知
    HALL_GETMAILRECEIVER,//领取邮件中的道具
    
    HALL_MINING_GET,//领取挖矿奖励

    HALL_GETLUCKYWHEELINFOS,//获取抽奖转盘信息

    HALL_GETMATCHINFOS,//获取比赛场信息

    HALL_GETDUOBAOINFOS,//获取夺宝场数据

    HALL_GETMALLINFOS,//获取商城信息

    HALL_MALLBUYSUCCESS,//商城支付成功

    HALL_GETHALLCHATINFOS,//获取聊天信息

    HALL_GETPMDINFOS,

    HALL_BUYMONEY,//购买元宝

    HALL_BUYDIAMOND,//购买钻石(上限)

    HALL_BOXINFO,//宝箱开启信息

    HALL_EQUIPMENTINFOS,//装备栏信息
    HALL_EQUIPMENTACTION,//装备栏操作
    HALL_EQUIPMENTBUY,//购买装备

    HALL_EQUIPMENTOBTAIN,//领取装备

    HALL_NAMECHANGE,//修改账号
    HALL_SIGNATURECHANGE,//修改个性签名

    HALL_SYSTEMGAONGGAO,//系统公告

    HALL_EGGINFOS,//捶蛋（砸金蛋）
    /// <summary>
    /// These egg events have no value comments; their order alone fixes their numbers.
    /// </summary>
    HALL_EGGCALLBACK,
    HALL_EGGFAILCALLBACK,
    HALL_EGGHAMMER,

    HALL_PERSONALDATAVIEW,//个人数据界面

    HALL_ALMSINFO,//玩家救济金信息
    HALL_GETALMS,//领取救济金

    HALL_SETTINGVIEW,//设置界面
    HALL_SHARE,//每日分享
} 
