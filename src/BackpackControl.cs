using UnityEngine;
using Engine;
using MyProto;
using System.Collections.Generic;

/// <summary>
/// Holds the item bag data and handles the hall events for loading, selling, using, combining and
/// phone cards.
/// </summary>
public class BackpackControl : ControlsBase<BackpackControl>
{
    public delegate void RefreshView();
    public RefreshView Refresh;
    public delegate void DataFailDestroy();
    public DataFailDestroy DataFailDestroyCallBack;

    public delegate void UsePhoneCard();
    public UsePhoneCard UsePhoneCardBack;

    private Backpack m_BackpackInfos = null;


    private bool m_isInit = false;
    void Start()
    {
    }

    void Update()
    {
    }

    public void Init()
    {
        // Only the first call creates the bag and attaches the six listeners.
        if (!m_isInit)
        {
            m_BackpackInfos = new Backpack();
            InitEventListener();
            m_isInit = true;
        }
    }


    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETBACKPACKINFOS.ToString(), onGetBackpackInfo);
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETBACKPACKINFOSFAIL.ToString(), DataFail);
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_BACKPACKSHELLPROP.ToString(), onSellProp);
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_BACKPACKUSEPROP.ToString(), onUseProp);
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_BACKPACKPROPSYNTHETIC.ToString(), onSynthesisProp);
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_BACKPACKPHONECARD.ToString(), onUsePhoneCard);
    }

    /// <summary>
    /// Detaches the same six handlers. m_isInit stays true, so Init will not attach them again.
    /// </summary>
    public void RemoveEventListener()
    {

        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETBACKPACKINFOS.ToString(), onGetBackpackInfo);
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETBACKPACKINFOSFAIL.ToString(), DataFail);
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_BACKPACKSHELLPROP.ToString(), onSellProp);
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_BACKPACKUSEPROP.ToString(), onUseProp);
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_BACKPACKPROPSYNTHETIC.ToString(), onSynthesisProp);
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_BACKPACKPHONECARD.ToString(), onUsePhoneCard);
    }

    /// <summary>
    /// Rebuilds the list in place: it is cleared first, then refilled from the server entries. An
    /// empty list leaves the bag empty. Refresh runs only if it is assigned.
    /// </summary>
    void onGetBackpackInfo(object data)
    {
        List<prop_goods_info_toc> list = (List<prop_goods_info_toc>)data;
        getPropList().Clear();
        foreach (prop_goods_info_toc infos in list)
        {
            BackpackPropInfo info = new BackpackPropInfo();
            info.id = infos.prop_id;
            info.type = infos.prop_type;
            info.num = infos.prop_num;
            info.action = infos.prop_action;
            getPropList().Add(info);
        }
        if (Refresh != null)
        {
            Refresh();
        }
    }



    void onSellProp(object data)
    {
        string prop = (string)data;
        // An empty string skips the reward dialog and both events. The bag and the user info are
        // still requested again.
        if (prop != string.Empty)
        {
            ControlsBase<HallControl>.Instance.PopRewardDialog(prop, "恭喜您出售成功", null);

            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), prop);
            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);
        }
        // After every sale the bag and the user info are both requested again, whether or not a
        // reward was shown.
        SendRefreshBackPackMsg();

        RequestUserInfosMsg requestMsg = new RequestUserInfosMsg();
        requestMsg.setInfo(0);
        requestMsg.setData();
        NetworkMsgManager.Instance.sendMsg(requestMsg);
    }

    /// <summary>
    /// Using an item requests only the bag again, not the user info.
    /// </summary>
    void onUseProp(object data)
    {
        SendRefreshBackPackMsg();
    }

    void onSynthesisProp(object data)
    {
        string prop = (string)data;
        // Follows the same steps as a sale, with a different reward message.
        if (prop != string.Empty)
        {
            ControlsBase<HallControl>.Instance.PopRewardDialog(prop, "恭喜您合成成功", null);
            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), prop);
            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);
        }
        SendRefreshBackPackMsg();

        RequestUserInfosMsg requestMsg = new RequestUserInfosMsg();
        requestMsg.setInfo(0);
        requestMsg.setData();
        NetworkMsgManager.Instance.sendMsg(requestMsg);
    }

    /// <summary>
    /// The data is ignored. The callback runs only if it is assigned.
    /// </summary>
    void DataFail(object data)
    {
        if (DataFailDestroyCallBack != null)
        {
            DataFailDestroyCallBack();
        }
    }

    void onUsePhoneCard(object data)
    {
        // UsePhoneCardBack is called without a null check, so it must be assigned before this
        // event.
        UsePhoneCardBack();
    }

    /// <summary>
    /// Each call sends a new request. Repeated calls are not merged.
    /// </summary>
    public void SendRefreshBackPackMsg()
    { 
        RequestBackpackInfoMsg requestBackpack = new RequestBackpackInfoMsg();
        requestBackpack.setInfo(1);
        requestBackpack.setData();
        NetworkMsgManager.Instance.sendMsg(requestBackpack);
    }

    /// <summary>
    /// These accessors throw until Init has created m_BackpackInfos.
    /// </summary>
    public int getSelectItemTag()
    {
        return m_BackpackInfos.SelectItemTag;
    }
    public void setSelectItemTag(int tag)
    {
        m_BackpackInfos.SelectItemTag = tag;
    }

    public List<BackpackPropInfo> getPropList()
    {
        return m_BackpackInfos.PropList;
    }

    public void setPropList(List<BackpackPropInfo> list)
    {
        m_BackpackInfos.PropList = list;
    }

    public void setBackpackName(string name) 
    {
        m_BackpackInfos.Name = name;
    }

    public string getBackpackName() 
    {
        return m_BackpackInfos.Name;
    }
}
