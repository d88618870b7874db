/*
 * Turns shared UI events into sound effects. Init attaches six handlers to the event manager, each
 * keyed by the string form of a PUBLIC_EVENT_TYPE value, and RemoveEventListener detaches the same
 * six. Only the button-click and close-button-click handlers do anything: each plays a one-shot
 * effect clip.
 */
using UnityEngine;

public class EventControl : ControlsBase<EventControl>
{
    /// <summary>
    /// Set on the first Init so that repeated calls don't attach the handlers twice.
    /// RemoveEventListener leaves it true, so a later Init will not reattach them.
    /// </summary>
    public bool m_isInit = false;
    /// <summary>
    /// Inits this instance. 初始化监听事件
    /// </summary>
    public void Init()
    {
        if (!m_isInit)
        {
            m_isInit = true;
            InitEventListener();
        }
    }

    public void InitEventListener()
    {
        // Each key is the enum name as a string, so detaching must use the same ToString form to
        // match.
        Engine.EventsMgr.Instance.AttachEvent(PUBLIC_EVENT_TYPE.COMMON_BUTTON_CLICK.ToString(), onButtonClick);
        Engine.EventsMgr.Instance.AttachEvent(PUBLIC_EVENT_TYPE.COMMON_CLOSEBUTTON_CLICK.ToString(), onCloseButtonClick);
        Engine.EventsMgr.Instance.AttachEvent(PUBLIC_EVENT_TYPE.COMMON_LIST_MOVE.ToString(), onListMove);
        Engine.EventsMgr.Instance.AttachEvent(PUBLIC_EVENT_TYPE.COMMON_MENU_CHANGE.ToString(), onMenuChange);
        Engine.EventsMgr.Instance.AttachEvent(PUBLIC_EVENT_TYPE.COMMON_DIALOG_OPEN.ToString(), onDialogOpen);
        Engine.EventsMgr.Instance.AttachEvent(PUBLIC_EVENT_TYPE.COMMON_DIALOG_CLOSE.ToString(), onDialogClose);
    }

    public void RemoveEventListener()
    {
        Engine.EventsMgr.Instance.DetachEvent(PUBLIC_EVENT_TYPE.COMMON_BUTTON_CLICK.ToString(), onButtonClick);
        Engine.EventsMgr.Instance.DetachEvent(PUBLIC_EVENT_TYPE.COMMON_CLOSEBUTTON_CLICK.ToString(), onCloseButtonClick);
        Engine.EventsMgr.Instance.DetachEvent(PUBLIC_EVENT_TYPE.COMMON_LIST_MOVE.ToString(), onListMove);
        Engine.EventsMgr.Instance.DetachEvent(PUBLIC_EVENT_TYPE.COMMON_MENU_CHANGE.ToString(), onMenuChange);
        Engine.EventsMgr.Instance.DetachEvent(PUBLIC_EVENT_TYPE.COMMON_DIALOG_OPEN.ToString(), onDialogOpen);
        Engine.EventsMgr.Instance.DetachEvent(PUBLIC_EVENT_TYPE.COMMON_DIALOG_CLOSE.ToString(), onDialogClose);
    }

    private void onButtonClick(object data)
    {
        // Both click handlers play at the same 0.6 volume and ignore the event payload.
        float volume = 0.6f;
        AudioManager.PlayEffectAudio("B02", false, volume, false);
    }

    private void onCloseButtonClick(object data)
    {
        float volume = 0.6f;
        AudioManager.PlayEffectAudio("B01", false, volume, false);
    }

    private void onListMove(object data)
    { }

    private void onMenuChange(object data)
    { }

    private void onDialogOpen(object data)
    { }

    private void onDialogClose(object data)
    { }
}
