using MyProto;
using UnityEngine;
using UnityEngine.UI;

public class ShareControl : ControlsBase<ShareControl> {
    public delegate void RefreshView();

    private ShareModels m_ShareInfos;

    public ShareControl.RefreshView RefreshViewCallback;

    private bool m_isInit;

    /// <summary>
    /// m_isInit makes repeated calls attach the listener and create the model only once.
    /// </summary>
    public void Init() {
        if (!this.m_isInit) {
            this.InitEventListener();
            this.m_ShareInfos = new ShareModels();
            this.m_isInit = true;
        }
    }

    public void InitEventListener() {
        Engine.EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_SHARE.ToString(), new Engine.EventsMgr.CommonEvent(this.onRefreshView));
    }

    public void RemoveEventListener() {
        Engine.EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_SHARE.ToString(), new Engine.EventsMgr.CommonEvent(this.onRefreshView));
    }

    /// <summary>
    /// Stores both links, then calls RefreshViewCallback without a null check. A view must assign
    /// the callback before a share response arrives.
    /// </summary>
    public void onRefreshView(object data) {
        ResponseShareMsg responseShareMsg = (ResponseShareMsg)data;
        this.setCodeUrl(responseShareMsg.getCodeUrl());
        this.setDownUrl(responseShareMsg.getUrl());
        this.RefreshViewCallback.Invoke();
    }

    public void setCodeUrl(string url) {
        this.m_ShareInfos.CodeUrl = url;
    }

    public void setDownUrl(string url) {
        this.m_ShareInfos.DownUrl = url;
    }

    public string getCodeUrl() {
        return this.m_ShareInfos.CodeUrl;
    }

    public string getDownUrl() {
        return this.m_ShareInfos.DownUrl;
    }
}
