/*
 * Keeps the player's profile in one UserBaseModels instance and exposes it through get, set and
 * add accessors. Init must run before any accessor, because it creates the model and subscribes
 * onGetUserInfos to the HALL_GETUSERINFOS event. That handler overwrites name, coins, diamonds,
 * experience, cards, level, VIP level and recharge amount from the server message. Every other
 * field changes only through the setters, which store values with no validation.
 */
using UnityEngine;
using MyProto;
using Engine;
using Util;
using UnityEngine.UI;

public class UserBaseInfoControl : ControlsBase<UserBaseInfoControl>
{
    /// <summary>
    /// Stays null until Init runs, and every accessor dereferences it.
    /// </summary>
    private UserBaseModels m_UserBase;//玩家基础属性
    /// <summary>
    /// Guards Init so that a second call neither replaces the model nor attaches the handler twice.
    /// </summary>
    private bool m_IsInit = false;

    public UserBaseInfoControl()
    {
    }

    public void Init()
    {
        if (!m_IsInit)
        { 
            m_IsInit = true;
            m_UserBase = new UserBaseModels();         
            InitEventListener();
        } 
    }

    //下载头像地址
    public void setAvatarImgUrl(string url, Image avatarImg, int num)
    {
        // A null Image returns at once. A non-empty url starts an asynchronous download into the
        // image; otherwise a bundled portrait is chosen by num, so num 3 loads
        // Texture/UI_image/public/touxiang3.
        if (avatarImg == null) { return; }
        if (!string.IsNullOrEmpty(url))
        {
            AsyncImageDownload.Instance.SetAsyncImage(url, avatarImg);
        }
        else
        {
            avatarImg.sprite = ResourcesLoad.Load( "Texture/UI_image/public/touxiang" + num, typeof(Sprite)) as Sprite;
        }
    }


    //添加服务器接受数据监听
    public void InitEventListener()
    {
        // The event key is the enum name turned into a string, so attach and detach must use the
        // same enum value.
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETUSERINFOS.ToString(), onGetUserInfos);
    }

    //移除服务器接受数据监听
    public void RemoveEventListener()
    {
        // Leaves m_IsInit true, so a later Init call will not attach the handler again.
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETUSERINFOS.ToString(), onGetUserInfos);
    }


    private void onGetUserInfos(object data)
    {
        // data must be a UserInfo or the cast throws InvalidCastException. Fields missing from
        // this copy, such as UserId, keep their earlier values.
        UserInfo gData = (UserInfo)data;
        m_UserBase.UserName = gData.Name;
        m_UserBase.Coins = gData.Coins;
        m_UserBase.Diamond = gData.Diamond;
        m_UserBase.Xps = gData.Exp;
        m_UserBase.IndianaCards = gData.IndianaCards;
        m_UserBase.Lvs = gData.Lv;
        m_UserBase.VipLvs = gData.VipLv;
        m_UserBase.RechargeAmount = gData.RechargeAmount;
    }


    public void setName(string name)
    {
        m_UserBase.UserName = name;
    }

    public string GetName()
    {
        return m_UserBase.UserName;
    }

    public void setUserId(int id)
    {
        m_UserBase.UserId = id;
    }


    public int GetUserId()
    {
        return m_UserBase.UserId;
    }


    public void setSignaTure(string signa)
    {
        m_UserBase.SignaTure = signa;
    }

    public string GetSignaTure()
    {
        return m_UserBase.SignaTure;
    }

    /// <summary>
    /// Adds without clamping, so a negative num lowers the balance and can take it below zero. The
    /// same holds for the other Add methods.
    /// </summary>
    public void AddCoins(long num)
    {
        m_UserBase.Coins += num;
    }

    public void setCoins(long num)
    {
        m_UserBase.Coins = num;
    }

    public long GetCoins()
    {
        return m_UserBase.Coins;
    }

    public void AddDiamond(long num)
    {
        m_UserBase.Diamond += num;
    }

    public void SetDiamond(long num)
    {
        m_UserBase.Diamond = num;
    }

    public long GetDiamond()
    {
        return m_UserBase.Diamond;
    }

    public void AddIndianaCards(long num)
    {
        m_UserBase.IndianaCards += num;
    }

    public void setIndianaCards(long num)
    {
        m_UserBase.IndianaCards = num;
    }

    public long GetIndianaCards()
    {
        return m_UserBase.IndianaCards;
    }

    /// <summary>
    /// Takes an int but adds it into the long experience field.
    /// </summary>
    public void AddExp(int num)
    {
        m_UserBase.Xps += num;
    }

    public void setExp(long num)
    {
        m_UserBase.Xps = num;
    }
     
    public long GetExp()
    {
        return m_UserBase.Xps;
    }

    /// <summary>
    /// The recharge amount is an int, unlike the long coin and diamond fields.
    /// </summary>
    public void AddRechargeAmount(int num)
    {
        m_UserBase.RechargeAmount += num;
    }

    public int GetRechargeAmount()
    {
        return m_UserBase.RechargeAmount;
    }

    public void SetRechargeAmount(int num)
    {
        m_UserBase.RechargeAmount = num;
    }

    public void setLv(int lv)
    {
        m_UserBase.Lvs = lv;
    }

    public int GetLv()
    {
        return m_UserBase.Lvs;
    }

    public void setVipLv(int vipLv)
    {
        m_UserBase.VipLvs = vipLv; 
    }

    public int GetVipLv()
    {
        return m_UserBase.VipLvs;
    }

    /// <summary>
    /// Returns the stored int flag; its values are set only through setIsEverydayGift.
    /// </summary>
    public int IsGetEverydayGift()
    {
        return m_UserBase.IsGetEveryDayGift;
    }
    public void setIsEverydayGift(int tag)
    {
        m_UserBase.IsGetEveryDayGift = tag;
    }

    /// <summary>
    /// Returns whatever Sprite was last passed to setAvatar, or null if none was passed.
    /// </summary>
    public Sprite getAvatar()
    {
        return m_UserBase.Avatar;
    }

    public void setAvatar(Sprite avatar)
    {
        m_UserBase.Avatar = avatar;
    }

    public void setPhoneNum(string num)
    {
        m_UserBase.PhoneNum = num;
    }

    public string getPhoneNum()
    {
        return m_UserBase.PhoneNum;
    }

    public void setQQNum(string num)
    {
        m_UserBase.QQNum = num;
    }

    public string getQQNum()
    {
        return m_UserBase.QQNum;
    }

    public void setWeChatNum(string num)
    {
        m_UserBase.WeChatNum = num;
    }

    public string getWeChatNum()
    {
        return m_UserBase.WeChatNum;
    }

    public void setLotteryScore(long num)
    {
        m_UserBase.LotteryScore = num;
    }

    public long getLotteryScore()
    {
        return m_UserBase.LotteryScore;
    }

    public void setRechargeState(int num)
    {
        m_UserBase.RechargeState = num;
    }

    public int getRechargeState()
    {
        return m_UserBase.RechargeState;
    }

    public void setFirstRechargeFinish(int num)
    {
        m_UserBase.FirstRechargeFinish = num;
    }

    public int getFirstRechargeFinish()
    {
        return m_UserBase.FirstRechargeFinish;
    }


    public void setHeadUrl(string str)
    {
        m_UserBase.HeadimgUrl = str;
    }

    public string getHeadUrl()
    {
        return m_UserBase.HeadimgUrl;
    }

    public void setPortraitId(int id)
    {
        m_UserBase.PortraitId = id;
    }

    public int getPortraitId()
    {
        return m_UserBase.PortraitId;
    }

    public void setMiningState(int state)
    {
        m_UserBase.MiningState = state;
    }

    public int getMiningState()
    {
        return m_UserBase.MiningState;
    }

    public void setNameChange(int state)
    {
        m_UserBase.NameChange = state;
    }

    public int getNameChange()
    {
        return m_UserBase.NameChange;
    }


    public void setVipNum(int num)
    {
        m_UserBase.VipNum = num;
    }

    public int getVipNum()
    {
        return m_UserBase.VipNum;
    }

    public void setTodayAreadySign(int type)
    {
        m_UserBase.TadaySign = type;
    }

    public int getTodayAreadySign()
    {
        return m_UserBase.TadaySign;
    }

    public void setDayGiftState(int type)
    {
        m_UserBase.DayGiftState = type;
    }

    public int getDayGiftState()
    {
        return m_UserBase.DayGiftState;
    }

    public void setGameUnlockGunLv(int type)
    {
        m_UserBase.GameUnlockGunLV = type;
    }

    public int getGameUnlockGunLv()
    {
        return m_UserBase.GameUnlockGunLV;
    }

    public void setGameUnlockGunDengji(int type)
    {
        m_UserBase.GameUnlockGunDengJi = type;
    }

    public int getGameUnlockGunDengji()
    {
        return m_UserBase.GameUnlockGunDengJi;
    }

    public void setCondition(int type)
    {
        m_UserBase.Condition = type;
    }

    public int getCondition()
    {
        return m_UserBase.Condition;
    }

    public void setResidueNum(int type)
    {
        m_UserBase.ResidueNum = type;
    }

    public int getResidueNum()
    {
        return m_UserBase.ResidueNum;
    }

    /// <summary>
    /// This and the following feature flags are stored exactly as given; callers decide what each
    /// one enables.
    /// </summary>
    public void setIsThirdPay(bool changge)
    {
        m_UserBase.IsThirdPay = changge;
    }

    public bool getIsThirdPay()
    {
        return m_UserBase.IsThirdPay;
    }

    public void setIosOpen(bool changge)
    {
        m_UserBase.IosOpen = changge;
    }

    public bool getIosOpen()
    {
        return m_UserBase.IosOpen;
    }

    public void setWFTOpen(bool changge)
    {
        m_UserBase.WFTOpen = changge;
    }

    public bool getWFTOpen()
    {
        return m_UserBase.WFTOpen;
    }

    public void setWFTWebOpen(bool changge)
    {
        m_UserBase.WFTWebOpen = changge;
    }

    public bool getWFTWebOpen()
    {
        return m_UserBase.WFTWebOpen;
    }





    public void setAliHFiveOpen(bool changge)
    {
        m_UserBase.AliHFiveOpen = changge;
    }

    public bool getAliHFiveOpen()
    {
        return m_UserBase.AliHFiveOpen;
    }

    public void setAliHFiveWebOpen(bool changge)
    {
        m_UserBase.AliHFiveWebOpen = changge;
    }

    public bool getAliHFiveWebOpen()
    {
        return m_UserBase.AliHFiveWebOpen;
    }



    public void setUserCount(int num)
    {
        m_UserBase.UserCount = num;
    }

    public int getUserCount()
    {
        return m_UserBase.UserCount;
    }

    /// <summary>
    /// These switches are ints rather than bools, so callers compare them against specific values.
    /// </summary>
    public void setEggSwitch(int changge)
    {
        m_UserBase.EggSwitch = changge;
    }

    public int getEggSwitch()
    {
        return m_UserBase.EggSwitch;
    }

    public void setDuobaoSwitch(int changge)
    {
        m_UserBase.DuobaoSwitch = changge;
    }

    public int getDuobaoSwitch()
    {
        return m_UserBase.DuobaoSwitch;
    }

    public void setDuihuanSwitch(int changge)
    {
        m_UserBase.DuihuanSwitch = changge;
    }

    public int getDuihuanSwitch()
    {
        return m_UserBase.DuihuanSwitch;
    }

    /// <summary>
    /// Token and account strings live only in the in-memory model in this class.
    /// </summary>
    public void setWechatToken(string num)
    {
        m_UserBase.WeChatToken = num;
    }

    public string getWechatToken()
    {
        return m_UserBase.WeChatToken;
    }

    public void setAccount(string num)
    {
        m_UserBase.Account = num;
    }

    public string getAccount()
    {
        return m_UserBase.Account;
    }

    public void setLoginType(int num)
    {
        m_UserBase.LoginType = num;
    }

    public int getLoginType()
    {
        return m_UserBase.LoginType;
    }

    public void setShenheSwitch(int num)
    {
        m_UserBase.ShenheSwitch = num;
    }

    public int getShenheSwitch()
    {
        return m_UserBase.ShenheSwitch;
    }

    /// <summary>
    /// Stays null until setKickOutReason is called, since no server handler here fills it.
    /// </summary>
    public string getKickOutReason()
    {
        return m_UserBase.KickOutReason;
    }

    public void setKickOutReason(string reason)
    {
        m_UserBase.KickOutReason = reason;
    }
    public void setMailRed(int num)
    {
        m_UserBase.MailRed = num;
    }

    public int getMailRed()
    {
        return m_UserBase.MailRed;
    }

    public void setNoviceGuild(int num)
    {
        m_UserBase.NoviceGuild = num;
    }

    public int getNoviceGuild()
    {
        return m_UserBase.NoviceGuild;
    }
    public void setFirstLoginIn(int changge)
    {
        m_UserBase.FirstLogin = changge;
    }

    public int getFirstLoginIn()
    {
        return m_UserBase.FirstLogin;
    }


    /// <summary>
    /// Stores the room type as given, with no range check.
    /// </summary>
    public void setEnterRoomType(int num)
    {
        m_UserBase.EnterRoomType = num;
    }

    public int getEnterRoomType()
    {
        return m_UserBase.EnterRoomType;
    }

    public void setReceverHuafei(int num)
    {
        m_UserBase.Huafeika = num;
    }

    public int getReceverHuafei()
    {
        return m_UserBase.Huafeika;
    }  
    public string getIMEI()
    {
        return m_UserBase.IMEI; 
    }

	public void setIMEI(string reason)
    {
        m_UserBase.IMEI = reason; 
    }

    /// <summary>
    /// Shot_Time is a float and is not limited to any range here.
    /// </summary>
    public float getShotTime()
    {
        return m_UserBase.Shot_Time;
    }

	public void setShotTime(float time)
    {
        m_UserBase.Shot_Time = time;
    }

	public string getCreateTime()
    {
        return m_UserBase.CreateTime; 
    }

	public void setCreateTime(string reason)
    {
        m_UserBase.CreateTime = reason; 
    }

	/// <summary>
	/// QuickUid is a string kept apart from the int id returned by GetUserId.
	/// </summary>
	public string getQuickUid()
    {
        return m_UserBase.QuickUid;
    }

	public void setQuickUid(string reason)
    {
        m_UserBase.QuickUid = reason;
    }

	/// <summary>
	/// CustomerSwitch is set only through setCustomerSwitch and not by the user-info event.
	/// </summary>
	public int getCustomerSwitch()
	{
		return m_UserBase.CustomerSwitch;
	}

	public void setCustomerSwitch(int type)
	{
		m_UserBase.CustomerSwitch = type;
	}
}
