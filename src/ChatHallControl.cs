using UnityEngine;

using Engine;

/// <summary>
/// This is a MonoBehaviour, not a ControlsBase singleton, so it lives on a GameObject instead of
/// coming from Instance.
/// </summary>
public class ChatHallControl:MonoBehaviour
{
    private ChatHall m_ChatInfos = null;
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Each call replaces the chat data. Listeners are attached only by InitEventListener.
    /// </summary>
    public void Init()
    {
        m_ChatInfos = new ChatHall();
    }


    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETCLUBINFOS.ToString(), onGetChatInfos);
    }

    public void RemoveEventListener()
    {

        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETCLUBINFOS.ToString(), onGetChatInfos);
    }


    void onGetChatInfos(object data)
    {
    }
}
