using MyProto;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the phone-binding flag for the settings view.
/// </summary>
public class SetControls : ControlsBase<SetControls> {
    private SetModels m_SetInfos;

    private void Start() {
    }

    private void Update() {
    }

    public void Init() {
        // Every call replaces the model, so IsBindPhone goes back to false.
        this.m_SetInfos = new SetModels();
        this.m_SetInfos.IsBindPhone = false;
    }

    public void InitEventListener() {
        Engine.EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETCLUBINFOS.ToString(), new Engine.EventsMgr.CommonEvent(this.onGetSetInfos));
    }

    public void RemoveEventListener() {
        Engine.EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETCLUBINFOS.ToString(), new Engine.EventsMgr.CommonEvent(this.onGetSetInfos));
    }

    /// <summary>
    /// The club-info event is received but changes nothing.
    /// </summary>
    private void onGetSetInfos(object data) {
    }

    /// <summary>
    /// Needs Init first.
    /// </summary>
    public bool IsBindPhone() {
        return this.m_SetInfos.IsBindPhone;
    }

    public void setIsBindPhone(bool isBindPhone) {
        this.m_SetInfos.IsBindPhone = isBindPhone;
    }
}
