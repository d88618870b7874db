/*
 * Tracks month-card state: count, pay id and price live in a MonthCard model, while the bought and
 * received flags live in fields of this class. Init creates the model and attaches three handlers,
 * once only. The list event fills the model and calls MonthCardViewCallback. The buy and
 * daily-claim events show rewards through HallControl, announce HALL_ITEM_GET, set a flag, and
 * request the list again, so the view is then refreshed by the list event.
 */
using Engine;
using MyProto;

public class MonthCardControl : ControlsBase<MonthCardControl>
{

    private MonthCard m_MonthCardInfos = null;
    /// <summary>
    /// Set on the buy event and never cleared in this class.
    /// </summary>
    private bool m_IsBuy = false;
    /// <summary>
    /// Set on the daily-claim event and never cleared in this class.
    /// </summary>
    private bool m_IsReceive = false;
    private bool m_IsInit = false;

    public delegate void MonthCardView();
    public MonthCardView MonthCardViewCallback = null;

    private void Start()
    {
    }
    private void Update()
    {

    }
    public void Init()
    {
        // Creating the model before attaching the handlers means any event that arrives finds the
        // model already there.
        if (!m_IsInit)
        {
            m_MonthCardInfos = new MonthCard();
            InitEventListener();
            m_IsInit = true;
        }
    }

    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_MONTHCARD_LIST.ToString(), new EventsMgr.CommonEvent(onGetMonthCardInfoList));
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_MONTHCARD_GET.ToString(), new EventsMgr.CommonEvent(onGetMonthCard));
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_MONTHCARDEVERYDAY_GET.ToString(), new EventsMgr.CommonEvent(onGetMonthEveryDay));
    }
    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_MONTHCARD_LIST.ToString(), new EventsMgr.CommonEvent(onGetMonthCardInfoList));
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_MONTHCARD_GET.ToString(), new EventsMgr.CommonEvent(onGetMonthCard));
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_MONTHCARDEVERYDAY_GET.ToString(), new EventsMgr.CommonEvent(onGetMonthEveryDay));
    }

    private void onGetMonthCardInfoList(object data) {
        // All three values are copied before the optional callback runs.
        ResponseMonthCardListMsg msg = (ResponseMonthCardListMsg)data;
        setMonthCardNum(msg.getMonthCardNum());
        setMonthCardPayId(msg.getPayId());
        setMonthCardPrice(msg.getPrice());
        if (MonthCardViewCallback != null)
        {
            MonthCardViewCallback();
        }
    }

    private void onGetMonthCard(object data) {
        MyProto.MonthCard info = (MyProto.MonthCard)data;
        // The buy reward popup passes a fixed content string, while the daily claim passes an
        // empty one.
        ControlsBase<HallControl>.Instance.PopRewardDialog(info.RewardInfos, "恭喜您成为超级月卡贵族");
        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), info.RewardInfos);
        // The flag is set before the list request goes out, so the refresh that follows already
        // sees it.
        setIsBuy(true);
        RequestMonthCardListMsg recList = new RequestMonthCardListMsg();
        recList.setData();
        NetworkMsgManager.Instance.sendMsg(recList);
         
    }

    private void onGetMonthEveryDay(object data) {
        // The payload is cast to MyProto.MonthCard, the message type, and not to the model field's
        // type.
        MyProto.MonthCard info = (MyProto.MonthCard)data;
        ControlsBase<HallControl>.Instance.PopRewardDialog(info.RewardInfos, string.Empty);
        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), info.RewardInfos);
        setIsReceive(true);
        RequestMonthCardListMsg recList = new RequestMonthCardListMsg();
        recList.setData();
        NetworkMsgManager.Instance.sendMsg(recList);
    }

    /// <summary>
    /// Reads TimeLeft from the model; no handler here sets it, so it keeps whatever value the model
    /// had when Init created it.
    /// </summary>
    public int getTimeLeft() {
        return m_MonthCardInfos.TimeLeft;
    }
    public bool getIsBuy()
    {
        return m_IsBuy;
    }
    public void setIsBuy(bool isBuy)
    {
        m_IsBuy = isBuy;
    }
    public bool getIsReceive()
    {
        return m_IsReceive;
    }
    public void setIsReceive(bool isReceive)
    {
        m_IsReceive = isReceive;
    }
    public int getMonthCardNum()
    {
        return m_MonthCardInfos.MonthCardNum;
    }
    public void setMonthCardNum(int num)
    {
        m_MonthCardInfos.MonthCardNum = num;
    }
    public int getMonthCardPayId()
    {
        return m_MonthCardInfos.PayId;
    }
    public void setMonthCardPayId(int id)
    {
        m_MonthCardInfos.PayId = id;
    }
    public int getMonthCardPrice()
    {
        return m_MonthCardInfos.Pirce;
    }
    public void setMonthCardPrice(int id)
    {
        m_MonthCardInfos.Pirce = id;
    }
}
