/*
 * Handles the level-gift event. Once Init has attached the handler, each gift's item string is
 * shown in the hall reward dialog and then re-raised as the item-get event, which
 * ItemControls.getItems uses to credit the user.
 */
using UnityEngine;

public class PersonalDataControls : ControlsBase<PersonalDataControls>
{
    /// <summary>
    /// Guards Init so that repeated calls attach the handler only once.
    /// </summary>
    private bool m_IsInit;

    public void Init()
    {
        if (!m_IsInit)
        {
            InitEventListener();
            m_IsInit = true;
        }
    }

    public void InitEventListener()
    {
        Engine.EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_LEVELGIFT_GET.ToString(), onGetLevelGift);
    }

    public void RemoveEventListener()
    {
        Engine.EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_LEVELGIFT_GET.ToString(), onGetLevelGift);
    }

    private void onGetLevelGift(object data)
    {
        string itemCode = (string)data;
        ControlsBase<HallControl>.Instance.PopRewardDialog(itemCode, string.Empty, null);
        Engine.EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), itemCode);
    }
}
