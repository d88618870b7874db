/*
 * Keeps the hall screen in step with server events and lets other controls reach hall UI actions
 * through public delegate fields. Init attaches two event handlers once; both lead to
 * RefreshViewCallback, which a view assigns. The other delegates are slots that views fill; other
 * controls call PopRewardDialog directly, so it must be assigned before those events arrive.
 * SendCanEnterRoomMsg is the one outgoing request built here.
 */
using DG.Tweening;
using Engine;
using MyProto;
using UnityEngine;

public class HallControl : ControlsBase<HallControl>
{
    public delegate void RefreshView();
    public RefreshView RefreshViewCallback;

    public delegate void PopDialog(string path);
    public PopDialog PopSecPageDialog;

    public delegate void PopReward(string data, string content, PopDialogControl.Callback func = null);
    public PopReward PopRewardDialog;

    public delegate void PlayAnimation();
    public PlayAnimation PlayUIAnimation;

    public delegate void InitUI();
    public InitUI InitUiView;

    public delegate void PopTips(string data, PopDialogControl.Callback func = null);
    public PopTips PopTipsDialog;

    /// <summary>
    /// Set by Init and cleared by RemoveEventListener, so a later Init attaches the handlers again
    /// instead of being skipped.
    /// </summary>
    private bool m_IsInit = false;
    
    private void Start()
    {
    }
    private void Update()
    {

    }
    /// <summary>
    /// Only the first call after construction, or after RemoveEventListener, attaches handlers, so
    /// repeated calls never register them twice.
    /// </summary>
    public void Init()
    {
        if (!m_IsInit)
        {
            m_IsInit = true;
            InitEventListener();
        }
    }

    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETUSERINFOS.ToString(), new EventsMgr.CommonEvent(onGetUserInfos));
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), new EventsMgr.CommonEvent(onRefeshHall));
    }

    public void RemoveEventListener()
    {
        m_IsInit = false;
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETUSERINFOS.ToString(), new EventsMgr.CommonEvent(onGetUserInfos));
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), new EventsMgr.CommonEvent(onRefeshHall));
    }

    /// <summary>
    /// The payload is cast to UserInfo, which throws InvalidCastException for any other type; the
    /// value itself is not kept, and the handler just reuses the refresh path.
    /// </summary>
    public void onGetUserInfos(object data)
    {
        MyProto.UserInfo userInfo = (MyProto.UserInfo)data;      
        onRefeshHall(null);
    }

    public void onRefeshHall(object data)
    {
        // The callback is optional, so a hall event that arrives before a view registers is
        // dropped.
        if (RefreshViewCallback != null)
        {
            RefreshViewCallback();
        }
    }

    /// <summary>
    /// The room id and the door-sill value, an enum cast to int, must be set before setData, since
    /// setData is called last before the message is sent.
    /// </summary>
    public void SendCanEnterRoomMsg()
    {
        RequestCanEnterRoomMsg msg = new RequestCanEnterRoomMsg();
        msg.setRoomId(MyProto.RoomId.ROUNDFIELD);
        msg.Room_door_sill = (int)MyProto.FieldType.JUNIOR;
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }
}
