/*
 * Forwards four equipment events (info, action, buy, obtain) from EventsMgr directly to the
 * EquipmentViews instance, passing each payload unchanged and keeping no state apart from the init
 * flag. The three Send_* methods build a request with a prop id and count, serialize it with
 * setData, and send it through NetworkMsgManager. The replies come back as the events that this
 * class forwards to the view.
 */
using DG.Tweening;
using Engine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

public class EquipmentControls : ControlsBase<EquipmentControls>
{

    private bool m_isInit;

    public void Init()
    {
        if (!m_isInit)
        {
            InitEventListener();
            m_isInit = true;
        }
    }

    /// <summary>
    /// No data is stored here, so each handler needs EquipmentViews.Instance to exist when the
    /// event fires.
    /// </summary>
    public void onEquipmentInfos(object data)
    {
        ViewBase<EquipmentViews>.Instance.onEquipmentInfos(data);
    }

    public void onEquipmentAction(object data)
    {
        ViewBase<EquipmentViews>.Instance.onEquipmentAction(data);
    }
    public void onEquipmentBuy(object data) {
        ViewBase<EquipmentViews>.Instance.onEquipmentBuy(data);
    }

    public void onEquitmentObtain(object data)
    {
        ViewBase<EquipmentViews>.Instance.onEquitmentObtain(data);
    }

    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_EQUIPMENTINFOS.ToString(), onEquipmentInfos);
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_EQUIPMENTACTION.ToString(), onEquipmentAction);
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_EQUIPMENTBUY.ToString(), onEquipmentBuy);
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_EQUIPMENTOBTAIN.ToString(), onEquitmentObtain);
    }

    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_EQUIPMENTINFOS.ToString(), onEquipmentInfos);
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_EQUIPMENTACTION.ToString(), onEquipmentAction);
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_EQUIPMENTBUY.ToString(), onEquipmentBuy);
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_EQUIPMENTOBTAIN.ToString(), onEquitmentObtain);
    }

    /// <summary>
    /// The buy, action and get requests are built the same way and differ only in message type.
    /// </summary>
    public void Send_Equipment_Buy_Msg(int id, int num)
    {
        RequestEquipmentBuyMsg buyMsg = new RequestEquipmentBuyMsg();
        // setInfo is called once per field and is assumed to return the same payload object both
        // times; setData must come after both fields are set.
        buyMsg.setInfo().prop_id = id;
        buyMsg.setInfo().prop_num = num;
        buyMsg.setData();
        NetworkMsgManager.Instance.sendMsg(buyMsg);
    }

    public void Send_Equipment_Action_Msg(int id, int num)
    {
        RequestEquipmentActionMsg actionMsg = new RequestEquipmentActionMsg();
        actionMsg.setInfo().prop_id = id;
        actionMsg.setInfo().prop_num = num;
        actionMsg.setData();
        NetworkMsgManager.Instance.sendMsg(actionMsg);
    }

    public void Send_Equipment_Get_Msg(int id,int num)
    {
        RequestEquipmentGetMsg getMsg = new RequestEquipmentGetMsg();
        getMsg.setInfo().prop_id = id;
        getMsg.setInfo().prop_num = num;
        getMsg.setData();
        NetworkMsgManager.Instance.sendMsg(getMsg);
    }
}
