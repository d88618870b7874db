/*
 * Keeps the egg-smashing counts (hammers and three egg tiers) and the last reward text in an
 * EggModels instance, fed by four hall events on EventsMgr. An info reply fills the counts and
 * calls Refresh. A successful hit stores the reward text, calls EggBuyCallBack, then asks the
 * server for new egg info and user info. A failed hit only calls EggFailBuyCallBack, and a hammer
 * event only asks for egg info again.
 */
using Engine;

public class EggControls : ControlsBase<EggControls>
{
    public delegate void RefreshView();
    public RefreshView Refresh;

    public delegate void EggBuy();
    public EggBuy EggBuyCallBack;

    public delegate void EggFailBuy();
    public EggFailBuy EggFailBuyCallBack;

    private bool m_isInit;

    private EggModels eggInfos;

    /// <summary>
    /// Creates the model before attaching listeners so that handlers never store into a null model.
    /// Later calls do nothing.
    /// </summary>
    public void Init()
    {
        if (!m_isInit)
        {
            eggInfos = new EggModels();
            InitEventListener();
            m_isInit = true;
        }
    }

    /// <summary>
    /// Copies all four counts from the reply before calling Refresh, so the view reads a consistent
    /// set.
    /// </summary>
    public void GetEggInfos(object data)
    {
        ResponseEggInfosMsg msg = (ResponseEggInfosMsg)data;
        eggInfos.HammerNum = msg.getHammerNum();
        eggInfos.ElementaryNum = msg.getElementaryNum();
        eggInfos.MiddleNum = msg.getMiddleNum();
        eggInfos.AdvanceNum = msg.getAdvancedNum();
        Refresh();
    }

    /// <summary>
    /// After a successful hit, the reward is turned into display text, the view is told, and then
    /// fresh egg counts and user info are requested because the hit changed both.
    /// </summary>
    public void SuccessCallBack(object data)
    {
        ResponseEggHitMsg msg = (ResponseEggHitMsg)data;
        // ItemControls builds the reward string from the reply's prop goods list.
        string rewardstr = ControlsBase<ItemControls>.Instance.getRewardsInfoStr(msg.getPropGoodsInfoTocList());
        setRewardStr(rewardstr);
        EggBuyCallBack();
        RequestEggInfosMsg infosMsg = new RequestEggInfosMsg();
        // The request uses player id 0, as the hammer path does.
        infosMsg.setPlayerId(0);
        infosMsg.setData();
        NetworkMsgManager.Instance.sendMsg(infosMsg);

        RequestUserInfosMsg info = new RequestUserInfosMsg();
        info.setInfo(0);
        info.setData();
        NetworkMsgManager.Instance.sendMsg(info);
    }
    public void FailCallBack(object data)
    {
        EggFailBuyCallBack();
    }
    /// <summary>
    /// The payload is ignored; buying a hammer only triggers a new egg info request, whose reply
    /// comes back through GetEggInfos.
    /// </summary>
    public void BuyHammer(object data)
    {
        RequestEggInfosMsg infosMsg = new RequestEggInfosMsg();
        infosMsg.setPlayerId(0);
        infosMsg.setData();
        NetworkMsgManager.Instance.sendMsg(infosMsg);
    }

    public void setHammerNum(int num)
    {
        eggInfos.HammerNum = num;
    }

    public int getHammerNum()
    {
        return eggInfos.HammerNum;
    }

    public void setElementaryNum(int num)
    {
        eggInfos.ElementaryNum = num;
    }

    public int getElementaryNum()
    {
        return eggInfos.ElementaryNum;
    }

    public void setMiddleNum(int num)
    {
        eggInfos.MiddleNum = num;
    }

    public int getMiddleNum()
    {
        return eggInfos.MiddleNum;
    }

    public void setAdvancedNum(int num)
    {
        eggInfos.AdvanceNum = num;
    }

    public int getAdvancedNum()
    {
        return eggInfos.AdvanceNum;
    }

    public void setRewardStr(string reward)
    {
        eggInfos.RewardStr = reward;
    }

    public string getRewardStr()
    {
        return eggInfos.RewardStr;
    }

    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_EGGINFOS.ToString(), GetEggInfos);
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_EGGCALLBACK.ToString(), SuccessCallBack);
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_EGGFAILCALLBACK.ToString(), FailCallBack);
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_EGGHAMMER.ToString(), BuyHammer);
    }

    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_EGGINFOS.ToString(), GetEggInfos);
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_EGGCALLBACK.ToString(), SuccessCallBack);
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_EGGFAILCALLBACK.ToString(), FailCallBack);
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_EGGHAMMER.ToString(), BuyHammer);
    }
}
