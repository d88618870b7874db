/*
 * Keeps the client-side state for the Duobao feature (goods lists, goods detail, address,
 * countdowns, joining info, lottery results, win and exchange records, select info) in one Duobao
 * model and pushes changes to views through no-argument callback delegates. Init creates the model
 * and subscribes to the DUOBAO_* events on EventsMgr. Each incoming event casts its payload,
 * stores it in the model, then fires the matching view callback. Views read the stored data back
 * through the get methods. RemoveEventListener drops the model, clears most callbacks and
 * unsubscribes, so Init must run again before any getter or handler is used.
 */
using Engine;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DuobaoControl : ControlsBase<DuobaoControl>
{
    /// <summary>
    /// Each delegate below is a parameterless hook that a view assigns so it can redraw after new
    /// data is stored. Assigning with = replaces any earlier subscriber, while += adds one
    /// alongside it.
    /// </summary>
    public delegate void RefreshHallView();
    public RefreshHallView RefreshHall;

    public delegate void RefreshAddressView();
    public RefreshAddressView RefreshAddress;

    public delegate void RefreshCountdownView();
    public RefreshCountdownView RefreshCountdown;

    /// <summary>
    /// Fired after a select or card-count change so the hall list can redraw with the new state.
    /// </summary>
    public delegate void AgainRefreshHallView();
    public AgainRefreshHallView AgainRefreshHall;

    public delegate void RefreshHallTimesView();
    public RefreshHallTimesView RefreshHallTimes;

    public delegate void RefreshDetailView();
    public RefreshDetailView RefreshDetail;

    public delegate void RefreshJoiningView();
    public RefreshJoiningView RefreshJoining;

    public delegate void RefreshLotteryResultView();
    public RefreshLotteryResultView RefreshLotteryResult;

    public delegate void RefreshWinRecordView();
    public RefreshWinRecordView RefreshWinRecord;

    public delegate void RefreshExchangeRecordView();
    public RefreshExchangeRecordView RefreshExchangeRecord;
    public delegate void RefreshSelectView();
    public RefreshSelectView RefreshSelect;

    public delegate void RefreshSelectViewCard();
    public RefreshSelectViewCard RefreshSelectCard;

    public delegate void RefreshSelectTimesView();
    public RefreshSelectTimesView RefreshSelectTimes;

    /// <summary>
    /// Holds every piece of Duobao data received so far. It is null until Init runs and again after
    /// RemoveEventListener, and every getter and handler reads through it.
    /// </summary>
    private Duobao m_DuobaoInfos;

    /// <summary>
    /// Guards Init so that listeners are attached once. Without it, a second Init would subscribe
    /// every handler twice.
    /// </summary>
    private bool m_IsInit;
    /// <summary>
    /// Set while a detail request is in flight and reset 0.5 seconds later; getGoodsDetail uses it
    /// to drop repeated requests.
    /// </summary>
    private bool m_IsReceiveDetail;
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Safe to call many times, because only the first call after construction or after
    /// RemoveEventListener does any work.
    /// </summary>
    public void Init()
    {
        if (!m_IsInit)
        {
            // The model is created before listeners attach, so an event that arrives right after
            // subscription has somewhere to store its data.
            m_DuobaoInfos = new Duobao();
            InitEventListener();
            m_IsInit = true;
        }
    }

    /// <summary>
    /// Each event name is the enum member's ToString, so the names must match those used by
    /// whatever raises these events.
    /// </summary>
    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(DUOBAO_EVENT_TYPE.DUOBAO_GOODSLIST.ToString(), onGetGoodsList);
        EventsMgr.Instance.AttachEvent(DUOBAO_EVENT_TYPE.DUOBAO_GOODSDETAIL.ToString(), onGetGoodsDetail);
        EventsMgr.Instance.AttachEvent(DUOBAO_EVENT_TYPE.DUOBAO_ADDRESSINFO.ToString(), onGetAddress);
        EventsMgr.Instance.AttachEvent(DUOBAO_EVENT_TYPE.DUOBAO_COUNTDOWN.ToString(), onGetCountdown);
        EventsMgr.Instance.AttachEvent(DUOBAO_EVENT_TYPE.DUOBAO_JOINING.ToString(), onGetDuobaoJoining);
        EventsMgr.Instance.AttachEvent(DUOBAO_EVENT_TYPE.DUOBAO_LOTTERYRESULT.ToString(), onGetLotteryResult);
        EventsMgr.Instance.AttachEvent(DUOBAO_EVENT_TYPE.DUOBAO_WINRECORD.ToString(), onGetWinRecord);
        EventsMgr.Instance.AttachEvent(DUOBAO_EVENT_TYPE.DUOBAO_EXCHANGERECORD.ToString(), onGetExchangeRecord);
        // These four events map to the Refresh*Data methods rather than the onGet* handlers,
        // because they also update other controls or trigger more than one view.
        EventsMgr.Instance.AttachEvent(DUOBAO_EVENT_TYPE.DUOBAO_SELECT.ToString(), RefreshSelectData);
        EventsMgr.Instance.AttachEvent(DUOBAO_EVENT_TYPE.DUOBAO_CARDREFRESH.ToString(), RefreshSelectCardData);
        EventsMgr.Instance.AttachEvent(DUOBAO_EVENT_TYPE.DUOBAO_TIMESHALL.ToString(), RefreshHallTimesData);
        EventsMgr.Instance.AttachEvent(DUOBAO_EVENT_TYPE.DUOBAO_TIMESSELECT.ToString(), RefreshSelectTimesData);
    }

    /// <summary>
    /// Besides unsubscribing, this resets the init flag and discards the model, so the next Init
    /// starts from an empty Duobao. RefreshDetail, RefreshSelectCard and AgainRefreshHall are not
    /// cleared here and keep their subscribers.
    /// </summary>
    public void RemoveEventListener()
    {
        m_IsInit = false;
        m_DuobaoInfos = null;
        RefreshHall = null;
        RefreshAddress = null;
        RefreshCountdown = null;
        RefreshJoining = null;
        RefreshLotteryResult = null;
        RefreshWinRecord = null;
        RefreshExchangeRecord = null;
        RefreshSelect = null;
        RefreshHallTimes = null;
        RefreshSelectTimes = null;
        EventsMgr.Instance.DetachEvent(DUOBAO_EVENT_TYPE.DUOBAO_GOODSLIST.ToString(), onGetGoodsList);
        EventsMgr.Instance.DetachEvent(DUOBAO_EVENT_TYPE.DUOBAO_GOODSDETAIL.ToString(), onGetGoodsDetail);
        EventsMgr.Instance.DetachEvent(DUOBAO_EVENT_TYPE.DUOBAO_ADDRESSINFO.ToString(), onGetAddress);
        EventsMgr.Instance.DetachEvent(DUOBAO_EVENT_TYPE.DUOBAO_COUNTDOWN.ToString(), onGetCountdown);
        EventsMgr.Instance.DetachEvent(DUOBAO_EVENT_TYPE.DUOBAO_JOINING.ToString(), onGetDuobaoJoining);
        EventsMgr.Instance.DetachEvent(DUOBAO_EVENT_TYPE.DUOBAO_LOTTERYRESULT.ToString(), onGetLotteryResult);
        EventsMgr.Instance.DetachEvent(DUOBAO_EVENT_TYPE.DUOBAO_WINRECORD.ToString(), onGetWinRecord);
        EventsMgr.Instance.DetachEvent(DUOBAO_EVENT_TYPE.DUOBAO_EXCHANGERECORD.ToString(), onGetExchangeRecord);
        EventsMgr.Instance.DetachEvent(DUOBAO_EVENT_TYPE.DUOBAO_SELECT.ToString(), RefreshSelectData);
        EventsMgr.Instance.DetachEvent(DUOBAO_EVENT_TYPE.DUOBAO_CARDREFRESH.ToString(), RefreshSelectCardData);
        EventsMgr.Instance.DetachEvent(DUOBAO_EVENT_TYPE.DUOBAO_TIMESHALL.ToString(), RefreshHallTimesData);
        EventsMgr.Instance.DetachEvent(DUOBAO_EVENT_TYPE.DUOBAO_TIMESSELECT.ToString(), RefreshSelectTimesData);
    }


    /// <summary>
    /// Stores the hall "times" goods list, which is kept separate from GoodsInfoList, and notifies
    /// the hall-times view if one is attached.
    /// </summary>
    public void RefreshHallTimesData(object data)
    {
        m_DuobaoInfos.GoodsInfoTimesList = (List<DuobaoGoodsInfo>)data;
        if (RefreshHallTimes != null)
        {
            RefreshHallTimes();
        }
    }

    /// <summary>
    /// Stores the single goods entry for the times-select view in GoodsInfoDetailTimes, then
    /// notifies that view if attached.
    /// </summary>
    public void RefreshSelectTimesData(object data)
    {
        m_DuobaoInfos.GoodsInfoDetailTimes = (DuobaoGoodsInfo)data;
        if (RefreshSelectTimes != null)
        {
            RefreshSelectTimes();
        }
    }

    /// <summary>
    /// Handles the join reply. It updates the player's card count, records the join lottery and
    /// passenger figures for the select view, and then refreshes both the select view and the hall.
    /// </summary>
    public void RefreshSelectData(object data)
    {
        ResponseDuobaoJoinMsg msg = (ResponseDuobaoJoinMsg)data;
        // The player's own lottery count from the reply becomes the card count held by
        // UserBaseInfoControl, so other screens that read it see the new value.
        ControlsBase<UserBaseInfoControl>.Instance.setIndianaCards(msg.getMyLottery());
        DuobaoSelectRefreshInfos infos = new DuobaoSelectRefreshInfos();
        infos.jionLottery = msg.getJoinLottery();
        infos.jionPassengers = msg.getJoinPassengers();
        setDuobaoSelectRefreshInfos(infos);
        RefreshSelect();
        AgainRefreshHall();
    }

    /// <summary>
    /// The payload is a plain int card count. It is written to UserBaseInfoControl before the card
    /// view and the hall redraw, so both read the new number.
    /// </summary>
    public void RefreshSelectCardData(object data)
    {
        int counCard = (int)data;
        ControlsBase<UserBaseInfoControl>.Instance.setIndianaCards(counCard);
        RefreshSelectCard();
        AgainRefreshHall();
    }

    /// <summary>
    /// Picks a parent canvas by scene, instantiates the DuobaoPhone prefab under it and hands the
    /// prefab the join list. If no parent is found, nothing is created.
    /// </summary>
    public void OpenPhoneView(List<DuobaoJoinInfo> infoList)
    {
        GameObject topObj = null;
        // In the game scene the popup goes under Game_Dialog; in any other scene it goes under
        // SecPageCanvas.
        if (SceneManager.Instance.SceneTag == (int)SceneTag.GameScene)
        {
            topObj = GameObject.Find("Game_Dialog");
        }
        else
        {
            topObj = GameObject.Find("SecPageCanvas");
        }
        if (topObj != null)
        {
            GameObject prefabObj = Object.Instantiate(ResourcesLoad.Load("Prefab/Duobao/DuobaoPhone"), Vector3.zero, Quaternion.identity) as GameObject;
            topObj.SetActive(true);
            prefabObj.SetActive(true);
            // Passing false keeps the prefab's local position and scale relative to the new
            // parent, so the popup keeps its authored layout inside the canvas.
            prefabObj.transform.SetParent(topObj.transform, false);
            prefabObj.GetComponent<DuobaoPhoneViews>().m_infoList.Clear();
            // The view now holds the caller's list itself, so later changes to infoList by the
            // caller show up in the view.
            prefabObj.GetComponent<DuobaoPhoneViews>().m_infoList = infoList;
        }
    }

    /// <summary>
    /// Works the same way as OpenPhoneView but uses the DuobaoWangqi prefab and a DuobaoWangqi
    /// list.
    /// </summary>
    public void OpenWangqiView(List<DuobaoWangqi> infoList)
    {
        GameObject topObj = null;
        if (SceneManager.Instance.SceneTag == (int)SceneTag.GameScene)
        {
            topObj = GameObject.Find("Game_Dialog");
        }
        else
        {
            topObj = GameObject.Find("SecPageCanvas");
        }
        if (topObj != null)
        {
            GameObject prefabObj = Object.Instantiate(ResourcesLoad.Load("Prefab/Duobao/DuobaoWangqi"), Vector3.zero, Quaternion.identity) as GameObject;
            topObj.SetActive(true);
            prefabObj.SetActive(true);
            prefabObj.transform.SetParent(topObj.transform, false);
            prefabObj.GetComponent<DuobaoWangqiViews>().m_infoList.Clear();
            prefabObj.GetComponent<DuobaoWangqiViews>().m_infoList = infoList;
        }
    }

    /// <summary>
    /// Uses the same DuobaoPhone prefab and DuobaoPhoneViews component as OpenPhoneView.
    /// </summary>
    public void OpenLookNumView(List<DuobaoJoinInfo> infoList)
    {
        GameObject topObj = null;
        if (SceneManager.Instance.SceneTag == (int)SceneTag.GameScene)
        {
            topObj = GameObject.Find("Game_Dialog");
        }
        else
        {
            topObj = GameObject.Find("SecPageCanvas");
        }
        if (topObj != null)
        {
            GameObject prefabObj = Object.Instantiate(ResourcesLoad.Load("Prefab/Duobao/DuobaoPhone"), Vector3.zero, Quaternion.identity) as GameObject;
            topObj.SetActive(true);
            prefabObj.SetActive(true);
            prefabObj.transform.SetParent(topObj.transform, false);
            prefabObj.GetComponent<DuobaoPhoneViews>().m_infoList.Clear();
            prefabObj.GetComponent<DuobaoPhoneViews>().m_infoList = infoList;
        }
    }

    /// <summary>
    /// Records the selected goods id and sends a detail request, but at most once per 0.5 seconds.
    /// For example, calls at 0 s and 0.3 s send one request, and a call at 0.6 s sends a second
    /// one.
    /// </summary>
    public void getGoodsDetail(int id)
    {
        if (!m_IsReceiveDetail)
        {
            DuobaoSelectInfos infos = new DuobaoSelectInfos();
            infos.shangpin_id = id;
            // The selection is stored before the request goes out, so the detail view can know
            // which goods id it asked for when the reply arrives.
            setDuobaoSelectInfos(infos);
            RequestDuobaoGoodsDetailMsg msg = new RequestDuobaoGoodsDetailMsg();
            msg.setShangpinId(id);
            msg.setData();
            NetworkMsgManager.Instance.sendMsg(msg);
            m_IsReceiveDetail = true;
            // A DOTween sequence serves as a timer: after 0.5 seconds the callback clears the flag
            // and the next request is allowed through.
            DG.Tweening.DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
            {
                m_IsReceiveDetail = false;
            });
        }
    }

    private void onGetGoodsList(object data)
    {
        m_DuobaoInfos.GoodsInfoList = (List<DuobaoGoodsInfo>)data;
        if (RefreshHall != null)
        {
            RefreshHall();
        }
    }

    /// <summary>
    /// Stores the detail reply and calls RefreshDetail to redraw the detail view.
    /// </summary>
    private void onGetGoodsDetail(object data)
    {
        DuobaoGoodsInfo detail = (DuobaoGoodsInfo)data;
        m_DuobaoInfos.GoodsInfoDetail = detail;
        RefreshDetail();
    }

    private void onGetAddress(object data)
    {
        m_DuobaoInfos.Address = (DuobaoAddress)data;
        if (RefreshAddress != null)
        {
            RefreshAddress();
        }
    }

    private void onGetCountdown(object data)
    {
        m_DuobaoInfos.CountdownList = (List<DuobaoCountdown>)data;
        if (RefreshCountdown != null)
        {
            RefreshCountdown();
        }
    }

    private void onGetDuobaoJoining(object data)
    {
        m_DuobaoInfos.JoiningInfoList = (List<DuobaoJoiningInfo>)data;
        if (RefreshJoining != null)
        {
            RefreshJoining();
        }
    }

    private void onGetLotteryResult(object data)
    {
        m_DuobaoInfos.LotteryRestuleList = (List<DuobaoLotteryResult>)data;
        if (RefreshLotteryResult != null)
        {
            RefreshLotteryResult();
        }
    }

    private void onGetWinRecord(object data)
    {
        m_DuobaoInfos.WinRecordList = (List<DuobaoWinRecord>)data;
        if (RefreshWinRecord != null)
        {
            RefreshWinRecord();
        }
    }

    private void onGetExchangeRecord(object data)
    {
        m_DuobaoInfos.ExchangeRecordList = (List<DuobaoExchangeRecord>)data;
        if (RefreshExchangeRecord != null)
        {
            RefreshExchangeRecord();
        }
    }

    /// <summary>
    /// Each getter returns the model's current reference, or whatever the last event stored, and
    /// throws if Init has not run since the last RemoveEventListener.
    /// </summary>
    public List<DuobaoGoodsInfo> getGoodsInfoList()
    {
        return m_DuobaoInfos.GoodsInfoList;
    }

    public List<DuobaoCountdown> getCountdownInfoList()
    {
        return m_DuobaoInfos.CountdownList;
    }

    public DuobaoGoodsInfo getGoodsInfoDetail()
    {
        return m_DuobaoInfos.GoodsInfoDetail;
    }

    public List<DuobaoJoiningInfo> getJoiningInfoList()
    {
        return m_DuobaoInfos.JoiningInfoList;
    }

    public List<DuobaoLotteryResult> getLotteryResultInfoList()
    {
        return m_DuobaoInfos.LotteryRestuleList;
    }

    public List<DuobaoWinRecord> getWinRecordInfoList()
    {
        return m_DuobaoInfos.WinRecordList;
    }

    public List<DuobaoExchangeRecord> getExchangeRecordInfoList()
    {
        return m_DuobaoInfos.ExchangeRecordList;
    }

    public DuobaoAddress getDuobaoAddress()
    {
        return m_DuobaoInfos.Address;
    }

    /// <summary>
    /// Lets a view update the stored address locally; the next DUOBAO_ADDRESSINFO event replaces
    /// it.
    /// </summary>
    public void setDuobaoAddress(DuobaoAddress address)
    {
        m_DuobaoInfos.Address = address;
    }

    public DuobaoSelectInfos getDuobaoSelectInfos()
    {
        return m_DuobaoInfos.DuobaoSelectInfos;
    }

    public void setDuobaoSelectInfos(DuobaoSelectInfos infos)
    {
        m_DuobaoInfos.DuobaoSelectInfos = infos;
    }

    public DuobaoSelectRefreshInfos getDuobaoSelectRefreshInfos()
    {
        return m_DuobaoInfos.DuobaoSelectRefreshInfos;
    }

    /// <summary>
    /// RefreshSelectData also writes this value, so it holds the most recent of the two writes.
    /// </summary>
    public void setDuobaoSelectRefreshInfos(DuobaoSelectRefreshInfos infos)
    {
        m_DuobaoInfos.DuobaoSelectRefreshInfos = infos;
    }


    public List<DuobaoGoodsInfo> getGoodsInfoTimesList()
    {
        return m_DuobaoInfos.GoodsInfoTimesList;
    }

    public DuobaoGoodsInfo getGoodsInfoTimesDetail()
    {
        return m_DuobaoInfos.GoodsInfoDetailTimes;
    }
}
