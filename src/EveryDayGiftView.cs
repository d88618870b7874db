/*
 * Shows the daily special offer. Start registers for the gift-list event and requests the list.
 * RefreshView fills the three gift counts and the first special's prices, and onClickGet starts a
 * payment at that price and pay id. Update shows the time left until the next local midnight.
 */
using System;
using UnityEngine;
using Engine;
using UnityEngine.UI;


/// <summary>
/// 每日特惠界面
/// </summary>
public class EveryDayGiftView : ViewBase<EveryDayGiftView>
{
    public Text m_Time;
    public Text m_Gift1;
    public Text m_Gift2;
    public Text m_Gift3;
    public Text m_ShowPrice;
    public Text m_Price;
    public Text m_Chaozhi;
    private int price;
    private int payID;
    void Start()
    {
        InitEventListener();
        RequestEveryDayGiftListMsg msg = new RequestEveryDayGiftListMsg();
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }

    void Update()
    {
        // Time to the next midnight; Duration keeps it positive. Parts are not zero-padded: 1 h 5
        // min 3 s shows 1:5:3, and under an hour only minutes and seconds appear.
        TimeSpan nowTime = new TimeSpan(DateTime.Now.Ticks);
        TimeSpan endTime = new TimeSpan(DateTime.Today.AddDays(1).Ticks);//时间为0点
        TimeSpan hh = endTime.Subtract(nowTime).Duration();
        string timer = "00:00:00";
        if (hh.Hours > 0)
        {
            timer = hh.Hours.ToString() + ":" + hh.Minutes.ToString() + ":" + hh.Seconds.ToString();
        }
        else
        {
            timer = hh.Minutes.ToString() + ":" + hh.Seconds.ToString();
        }
        m_Time.text = timer;
    }

    public void RefreshView(object data)
    {
        ResponseEveryDayGifListtMsg msg = (ResponseEveryDayGifListtMsg)data;
        // Unity's object test is false for unassigned or destroyed Texts; in that case the view
        // detaches and removes itself instead of filling fields.
        if (m_Gift1 && m_Gift2 && m_Gift3)
        {
            // Reads the first three prop entries and the first special entry; price and payID are
            // kept for onClickGet.
            m_Gift1.text = msg.getPropGoodsInfoTocList()[0].prop_num.ToString();
            m_Gift2.text = msg.getPropGoodsInfoTocList()[1].prop_num.ToString();
            m_Gift3.text = msg.getPropGoodsInfoTocList()[2].prop_num.ToString();
            m_ShowPrice.text = msg.getSpecialList()[0].show_price.ToString();
            m_Price.text = msg.getSpecialList()[0].price.ToString();
            m_Chaozhi.text = msg.getSpecialList()[0].chaozhi.ToString();
            price = msg.getSpecialList()[0].price;
            payID = msg.getPayID();
        }
        else
        {
            RemoveEventListener();
            Destroy(gameObject);
        }
    }

    public void onClickGet()
    {
        ControlsBase<PayControls>.Instance.StartPay(price, payID);
        // Destroy is deferred to the end of the frame, so the detach that follows still runs.
        Destroy(gameObject);
        RemoveEventListener();
    }

    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_EVERYDAYGIFT_LIST.ToString(), RefreshView);
    }

    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_EVERYDAYGIFT_LIST.ToString(), RefreshView);
    }
    public void onClickClose()
    {
        RemoveEventListener();
        Destroy(gameObject);
    }
}
