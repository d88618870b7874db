/*
 * Holds the signed-in user's profile and account state: ids, name, login type and account, coin,
 * diamond, IndianaCards and lottery balances, experience, levels, contact numbers, avatar, reward
 * and gift flags, gun unlock progress, payment gray-release switches, feature switches and
 * assorted counters. Nearly every field is private behind a get/set property with no validation,
 * so whatever callers assign is kept as is. The one piece of real work is loading the default
 * avatar sprite when an instance is constructed.
 */
using UnityEngine;

/// <summary>
///  功能描述：用户基本数据
/// </summary>
public class UserBaseModels : ModelsBase
{
    #region 字段

    /// <summary>
    /// Every string field starts as string.Empty and most numeric fields start at 0, apart from the
    /// defaults noted below, so a fresh instance reads as an empty profile.
    /// </summary>
    private int m_UserId = (int)0;
    private string m_UserName = string.Empty;
    private int m_LoginType = 0;
    private string m_Account = string.Empty;    //玩家账号
    /// <summary>
    /// Coins, diamonds, IndianaCards, experience and lottery score are long so large balances fit,
    /// while RechargeAmount and the level fields stay int.
    /// </summary>
    private long m_Coins = 0;
    private long m_Diamond = 0;
    private long m_IndianaCards = 0;
    private int m_ViewId = 0;
    private long m_Xps = 0;
    private int m_Lvs = 0;
    private int m_VipLvs = 0;
    private string m_SignaTure = string.Empty;
    private int m_RechargeAmount =0;
    /// <summary>
    /// Long here while LotteryModels.LotteryScore is int, so copying this value there needs an
    /// explicit narrowing cast.
    /// </summary>
    private long m_LotteryScore = 0;//奖券数量
    private int m_RechargeState = 0;
    private int m_PortraitId = 0; //头像Id
    /// <summary>
    /// Kept as int flags rather than bool, and their setters accept any int, so readers should
    /// compare against specific values.
    /// </summary>
    private int m_isGetEveryDayGift = (int)0; // 是否已领取每日优惠
    private int m_FirstRechargeFinish = (int)0; // 是否已领取

    private string m_PhoneNum = string.Empty;
    private string m_QQNum = string.Empty;
    private string m_WeChatNum = string.Empty;

    private string m_HeadimgUrl = string.Empty;
    /// <summary>
    /// Runs for each instance at construction; if the loaded asset is not a Sprite, the as cast
    /// leaves m_Avatar null until the Avatar setter assigns one.
    /// </summary>
    private Sprite m_Avatar = ResourcesLoad.Load("Texture/UI_image/public/touxiang1", typeof(Sprite)) as Sprite;

    private string m_WeChatToken = string.Empty;

    private string m_KickOutReason = string.Empty;//被踢原因
    private int m_MiningState = 0;//新手大礼状态  0 未领取 1  已领取
    private int m_NameChange = 0;// 0 可修改一次，1 不可修改
    private int m_VipNum = 0;

    /// <summary>
    /// Starts at 1, one of the few numeric fields not defaulting to 0.
    /// </summary>
    private int m_MailRed = 1;

    /// <summary>
    /// Also starts at 1 rather than 0, so a fresh instance does not report the zero value.
    /// </summary>
    private int  m_EnterRoomType = 1;//记录新手与老玩家

    private int m_TadaySign = 0;//记录此次领取签到奖励的天数

    private int m_DayGiftState = 0;

    /// <summary>
    /// The unlock level starts at 1 while GameUnlockGunDengJi starts at 0; each is set on its own,
    /// with nothing keeping the two in step.
    /// </summary>
    private int m_GameUnlockGunLV = 1; //更新炮台等级
    private int m_GameUnlockGunDengJi = 0;//更新炮台波次

    private int m_Condition = 0;
    private int m_ResidueNum = 0;
    private string m_IMEI = string.Empty;

    #region 更新支付新协议使用属性
    /// <summary>
    /// All six switches default to false, so each payment gray-release path stays off until its
    /// setter turns it on.
    /// </summary>
    private bool m_IsThirdPay = false;  // 新版支付是否灰度化
    private bool m_IosOpen = false;     // ios开关
    private bool m_WFTOpen = false;     // WFT灰度开关
    private bool m_WFTWebOpen = false;  // WFT灰度网站开关
    private bool m_AliHFiveOpen = false; // hfive阿里支付灰度开关
    private bool m_AliHFiveWebOpen = false; // hfive阿里支付灰度网站开关

    #endregion

    /// <summary>
    /// Defaults to 0.1f and is the only float field; Shot_Time passes any value through unchanged.
    /// </summary>
    private float m_Shot_Time = 0.1f;//最近射速

    private int m_UserCount = 0; //在线人数

    /// <summary>
    /// These switch fields are ints defaulting to 0, unlike CustomerSwitch, which defaults to 1.
    /// </summary>
    private int m_EggSwitch = 0;

    private int m_DuobaoSwitch = 0;

    private int m_DuihuanSwitch = 0;
    private int m_ShenheSwitch = 0;

    private int m_NoviceGuild = 0;

    private int m_FirstLogin = 0;//是否是第一次登录

    /// <summary>
    /// Only the amount is stored; the display condition in this comment is not applied by this
    /// class.
    /// </summary>
    private int  m_Huafeika = 0;//count为可领取话费卡面额，如果count不为0，则拍4次1000炮后，才显示可领取话费卡
    #endregion

    #region 方法
    /// <summary>
    /// 初始化
    /// </summary>
    private void Init()
    {
        
    }

    /// <summary>
    /// 增加金币
    /// </summary>
    /// <param name="addValue"></param>
    public void AddCoins(int addValue)
    {
    }

    /// <summary>
    /// 增加钻石
    /// </summary>
    public void AddCards(int addValue)
    {
    }

    /// <summary>
    /// 增加经验
    /// </summary>
    /// <param name="addValue"></param>
    public void AddXP(int addValue)
    {
    }
    #endregion
 #region 属性
    /// <summary>
    /// 头像实际路径
    /// </summary>
    public Sprite Avatar
    {
        // Can return null when the constructor's load did not yield a Sprite.
        get { return m_Avatar; }
        set { m_Avatar = value; }
    }

    public int RechargeAmount
    {
        get { return m_RechargeAmount; }
        set { m_RechargeAmount = value; }
    }
    /// <summary>
    /// 用户ID
    /// </summary>
    public int UserId
    {
        get { return m_UserId; }
        set { m_UserId = value; }
    }

    /// <summary>
    /// 用户名
    /// </summary>
    public string UserName
    {
        get { return m_UserName; }
        set { m_UserName = value; }
    }

    /// <summary>
    /// 金币
    /// </summary>
    public long Coins
    {
        get { return m_Coins; }
        set { m_Coins = value; } 
    }

    /// <summary>
    /// 钻石
    /// </summary>
    public long Diamond
    {
        get { return m_Diamond; }
        set { m_Diamond = value; } 
    }
	
    /// <summary>
    /// 夺宝币
    /// </summary>
    public long IndianaCards
    {
        get { return m_IndianaCards; }
        set { m_IndianaCards = value; } 
    }

    /// <summary>
    /// 炮台id
    /// </summary>
    public int ViewId
    {
        get { return m_ViewId; }
        set { m_ViewId = value; }
    }

    /// <summary>
    /// 经验
    /// </summary>
    public long Xps
    {
        get { return m_Xps; }
        set { m_Xps = value; } 
    }
	
    /// <summary>
    /// 等级
    /// </summary>
    public int Lvs
    {
        get { return m_Lvs; }
        set { m_Lvs = value; } 
    }

    /// <summary>
    /// VIP等级
    /// </summary>
    public int VipLvs
    {
        get { return m_VipLvs; }
        set { m_VipLvs = value; }
    }

    /// <summary>
    /// 是否领取每日奖励
    /// </summary>
    public int IsGetEveryDayGift
    {
        get { return m_isGetEveryDayGift; }
        set { m_isGetEveryDayGift = value; }
    }
    
    /// <summary>
    /// 电话号码
    /// </summary>
    public string PhoneNum
    {
        get { return m_PhoneNum; }
        set { m_PhoneNum = value; } 
    }
	
    /// <summary>
    /// QQ号
    /// </summary>
    public string QQNum
    {
        get { return m_QQNum; }
        set { m_QQNum = value; } 
    }
	
    /// <summary>
    /// 微信
    /// </summary>
    public string WeChatNum
    {
        get { return m_WeChatNum; }
        set { m_WeChatNum = value; } 
    }

    /// <summary>
    /// 奖券数量
    /// </summary>
    public long LotteryScore
    {
        get { return m_LotteryScore; }
        set { m_LotteryScore = value; }
    }

    /// <summary>
    /// 记录充值后首充奖励是否已领取
    /// </summary>
    public int RechargeState
    {
        get { return m_RechargeState; }
        set { m_RechargeState = value; }
    }

    /// <summary>
    /// 头像地址
    /// </summary>
    public string HeadimgUrl
    {
        get { return m_HeadimgUrl; }
        set { m_HeadimgUrl = value; }
    }

    /// <summary>
    /// 头像Id
    /// </summary>
    public int PortraitId
    {
        get { return m_PortraitId; }
        set { m_PortraitId = value; }
    }

    public int FirstRechargeFinish
    {
        get { return m_FirstRechargeFinish; }
        set { m_FirstRechargeFinish = value; }
    }

    public string SignaTure
    {
        get { return m_SignaTure; }
        set { m_SignaTure = value; }
    }

    /// <summary>
    /// 昵称修改
    /// </summary>
    public int NameChange
    {
        get { return m_NameChange; }
        set { m_NameChange = value; }

    }
    /// <summary>
    /// 新手大礼
    /// </summary>
    public int MiningState
    {
        get { return m_MiningState; }
        set { m_MiningState = value; }
    }

    public int VipNum
    {
        get { return m_VipNum; }
        set { m_VipNum = value; }
    }
    /// <summary>
    /// 记录此次领取签到奖励的天数
    /// </summary>
    public int TadaySign
    {
        get
        {
            return m_TadaySign;
        }
        set {
            m_TadaySign = value;
        }
    }
    /// <summary>
    /// Plain pass-through int starting at 0, with no field comment to fix its values.
    /// </summary>
    public int DayGiftState
    {
        get
        {
            return m_DayGiftState;
        }
        set
        {
            m_DayGiftState = value;
        }
    }
    /// <summary>
    /// 记录解锁炮的等级 
    /// </summary>
    public int GameUnlockGunLV
    {
        get
        {
            return m_GameUnlockGunLV;
        }
        set
        {
            m_GameUnlockGunLV = value;
        }
    }
    public int Condition
    {
        get { return m_Condition; }
        set { m_Condition = value; }
    }
    public int ResidueNum
    {
        get { return m_ResidueNum; }
        set { m_ResidueNum = value; }
    }


     #region 更新支付新协议使用属性

    /// <summary>
    /// 新版支付是否灰度化   
    /// </summary> 
     public bool IsThirdPay
     {
         get { return m_IsThirdPay; }
         set { m_IsThirdPay = value; }
     }


     /// <summary>
     /// ios开关 
     /// </summary>
     public bool IosOpen
     {
         get { return m_IosOpen; }
         set { m_IosOpen = value; }
     }

     /// <summary>
     /// WFT灰度是否开启 
     /// </summary>
     public bool WFTOpen
     {
         get { return m_WFTOpen; }
         set { m_WFTOpen = value; }
     }

     /// <summary>
     /// hfive阿里灰度是否开启 
     /// </summary>
     public bool AliHFiveOpen
     {
         get { return m_AliHFiveOpen; }
         set { m_AliHFiveOpen = value; }
     }

     /// <summary>
     /// UserCount, GameUnlockGunDengJi, EggSwitch and DuobaoSwitch sit inside the payment-protocol
     /// region, while WFTWebOpen and AliHFiveWebOpen come after it, so the region does not group
     /// every payment switch.
     /// </summary>
     public int UserCount
     {
         get { return m_UserCount; }
         set { m_UserCount = value; }
     }

     /// <summary>
     /// 炮台波次
     /// </summary>
     public int GameUnlockGunDengJi
     {
         get
         {
             return m_GameUnlockGunDengJi;
         }
         set
         {
             m_GameUnlockGunDengJi = value;
         }
     }

     public int EggSwitch
     {
         get { return m_EggSwitch; }
         set { m_EggSwitch = value; }
     }

     public int DuobaoSwitch
     {
         get { return m_DuobaoSwitch; }
         set { m_DuobaoSwitch = value; }
     }
    #endregion

    /// <summary>
    /// WFT灰度网站是否开启 
    /// </summary>
    public bool WFTWebOpen
    {
        get { return m_WFTWebOpen; }
        set { m_WFTWebOpen = value; }
    }

    /// <summary>
    /// hfive阿里灰度网站是否开启 
    /// </summary>
    public bool AliHFiveWebOpen
    {
        get { return m_AliHFiveWebOpen; }
        set { m_AliHFiveWebOpen = value; }
    }

    public string WeChatToken
    {
        get { return m_WeChatToken; }
        set { m_WeChatToken = value; }
    }

    /// <summary>
    /// 玩家账号
    /// </summary>
    public string Account
    {
        get { return m_Account; }
        set { m_Account = value; }
    }
    public int LoginType
    {
        get { return m_LoginType; }
        set { m_LoginType = value; }
    }

    public int DuihuanSwitch
    {
        get { return m_DuihuanSwitch; }
        set { m_DuihuanSwitch = value; }
    }

    public int ShenheSwitch
    {
        get { return m_ShenheSwitch; }
        set { m_ShenheSwitch = value; }
    }

    public string KickOutReason
    {
        get { return m_KickOutReason; }
        set { m_KickOutReason = value; }
    }
    public int NoviceGuild
    {
        get { return m_NoviceGuild; }
        set { m_NoviceGuild = value; }
    }

    public int MailRed
    {
        get { return m_MailRed; }
        set { m_MailRed = value; }
    }

    public int FirstLogin
    {
        get { return m_FirstLogin; }
        set { m_FirstLogin = value; }
    }

    public int EnterRoomType
    {
        get { return m_EnterRoomType; }
        set { m_EnterRoomType = value; }    
    }

    /// <summary>
    /// count为可领取话费卡面额，如果count不为0，则拍4次1000炮后，才显示可领取话费卡
    /// </summary>
    public int Huafeika
    {
        get { return m_Huafeika; }
        set { m_Huafeika = value; }
    }

    /// <summary>
    /// 手机IMEI
    /// </summary>
    public string IMEI
    {
        get { return m_IMEI; }
        set { m_IMEI = value; }
    }

    public float Shot_Time
    {
        get { return m_Shot_Time; }
        set { m_Shot_Time = value; }
    }

    /// <summary>
    /// CreateTime, QuickUid and CustomerSwitch have their fields declared next to their properties
    /// rather than in the field region above.
    /// </summary>
    private string m_CreateTime = string.Empty;

    public string CreateTime
    {
        get { return m_CreateTime; }
        set { m_CreateTime = value; }
    }

    private string m_QuickUid = string.Empty;

    public string QuickUid
    {
        get { return m_QuickUid; }
        set { m_QuickUid = value; }
    }

    /// <summary>
    /// Defaults to 1, which by the property comment means customer service counts as switched on
    /// before any value arrives.
    /// </summary>
    private int m_CustomerSwitch = 1;
    /// <summary>
    /// 客服开关
    /// 开关，0关闭，1表示打开 是否要客服
    /// </summary>
    public int CustomerSwitch
    {
        get { return m_CustomerSwitch; }
        set { m_CustomerSwitch = value; }
    }


 #endregion
}
