/*
 * Connects three login-result events to handlers that cast each payload to its message type. Init
 * does nothing, so the handlers are attached only when InitEventListener is called, and
 * RemoveEventListener must be called to detach them.
 */
using DG.Tweening;
using MyProto;
using UnityEngine;
using UnityEngine.UI;
using Engine;

public class LoginControls : ControlsBase<LoginControls>
{



    public void Init()
    {
    }
    public void InitEventListener()
    {
        // Each handler is paired with one event name; RemoveEventListener detaches the same three
        // pairs.
        EventsMgr.Instance.AttachEvent(LOGIN_EVENT_TYPE.LOGIN_REGISTEREDFAILED.ToString(), new EventsMgr.CommonEvent(onRegisteredFailed));
        EventsMgr.Instance.AttachEvent(LOGIN_EVENT_TYPE.LOGIN_LOGINSUCCESS.ToString(), new EventsMgr.CommonEvent(onLoginSuccess));
        EventsMgr.Instance.AttachEvent(LOGIN_EVENT_TYPE.LOGIN_LOGINFAILED.ToString(), new EventsMgr.CommonEvent(onLoginFailed));
    }
    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(LOGIN_EVENT_TYPE.LOGIN_REGISTEREDFAILED.ToString(), new EventsMgr.CommonEvent(onRegisteredFailed));
        EventsMgr.Instance.DetachEvent(LOGIN_EVENT_TYPE.LOGIN_LOGINSUCCESS.ToString(), new EventsMgr.CommonEvent(onLoginSuccess));
        EventsMgr.Instance.DetachEvent(LOGIN_EVENT_TYPE.LOGIN_LOGINFAILED.ToString(), new EventsMgr.CommonEvent(onLoginFailed));
    }

    /// <summary>
    /// A payload of any other type makes the cast throw InvalidCastException; the result is held
    /// only in a local.
    /// </summary>
    private void onRegisteredFailed(object data)
    {
        m_266_toc msg = (m_266_toc)data;
    }

    private void onLoginSuccess(object data)

    {
        m_263_toc msg = (m_263_toc)data;
    }

    private void onLoginFailed(object data)
    {
        m_262_toc msg = (m_262_toc)data;
    }
}
