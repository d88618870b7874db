using Engine;
using System;
using UnityEngine;

/// <summary>
/// 五星宏辉控制
/// </summary>
public class WuxinghonghuiControls : ControlsBase<WuxinghonghuiControls>
{

    public delegate void GetInfosCallback(object data);

    public delegate void GetResultCallBack(int type, int paixing);

    public WuxinghonghuiControls.GetInfosCallback GetInfos;

    public WuxinghonghuiControls.GetResultCallBack GetResults;

    public WuxinghonghuiControls()
    {
    }

    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(SMALL_GAME_WXHH_TYPE.WXHH_GETGAMEINFOS.ToString(), new EventsMgr.CommonEvent(this.OnGetWxhhInfos));
        EventsMgr.Instance.AttachEvent(SMALL_GAME_WXHH_TYPE.WXHH_GETRESULT.ToString(), new EventsMgr.CommonEvent(this.GetResult));
        EventsMgr.Instance.AttachEvent(SMALL_GAME_WXHH_TYPE.WXHH_BETON.ToString(), new EventsMgr.CommonEvent(this.BetOn));
    }

    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(SMALL_GAME_WXHH_TYPE.WXHH_GETGAMEINFOS.ToString(), new EventsMgr.CommonEvent(this.OnGetWxhhInfos));
        EventsMgr.Instance.DetachEvent(SMALL_GAME_WXHH_TYPE.WXHH_GETRESULT.ToString(), new EventsMgr.CommonEvent(this.GetResult));
        EventsMgr.Instance.DetachEvent(SMALL_GAME_WXHH_TYPE.WXHH_BETON.ToString(), new EventsMgr.CommonEvent(this.BetOn));
    }

    /// <summary>
    /// Both callbacks are invoked without null checks, so they must be assigned before the
    /// listeners are attached.
    /// </summary>
    private void OnGetWxhhInfos(object data)
    {
        this.GetInfos.Invoke(data);
    }

    /// <summary>
    /// The event data must be a WuxinghonghuiViews.GetResultsItem. Only its Type and Paixing go on
    /// to the view.
    /// </summary>
    private void GetResult(object data)
    {
        WuxinghonghuiViews.GetResultsItem getResultsItem = (WuxinghonghuiViews.GetResultsItem)data;
        this.GetResults.Invoke(getResultsItem.Type, getResultsItem.Paixing);
    }

    /// <summary>
    /// Bet events are received and ignored.
    /// </summary>
    private void BetOn(object data)
    {
    }
}
