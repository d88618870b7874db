using Engine;
using MyProto;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps the latest gold, lottery and hit-fish rankings from the server and tells a view through
/// rankCallBack.
/// </summary>
public class RankControl : ControlsBase<RankControl>
{
    public delegate void RankViewRefresh();

    private Rank m_RankInfos;

    private bool m_IsInit;

    public RankControl.RankViewRefresh rankCallBack;

    private void Start() {
    }

    private void Update() {
    }

    public void Init() {
        // The model and the listener are created together, once, while the model is null.
        // RemoveEventListener nulls the model, so the next Init attaches the listener again.
        if (this.m_RankInfos == null) {
            this.m_RankInfos = new Rank();
            this.InitEventListener();
        }
    }

    public void InitEventListener() {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETRANKINFOS.ToString(), new EventsMgr.CommonEvent(this.onGetRankInfos));
    }

    public void RemoveEventListener() {
        this.m_RankInfos = null;
        this.rankCallBack = null;
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETRANKINFOS.ToString(), new EventsMgr.CommonEvent(this.onGetRankInfos));
    }

    /// <summary>
    /// Needs Init first, because it writes into m_RankInfos. All three lists are replaced on every
    /// response.
    /// </summary>
    private void onGetRankInfos(object data) {
        ResponseRankListMsg responseRankListMsg = (ResponseRankListMsg)data;
        this.m_RankInfos.GoldRanking = responseRankListMsg.getGoldRankingList();
        this.m_RankInfos.LotteryRanking = responseRankListMsg.getLotteryRankingList();
        this.m_RankInfos.HitFishRanking = responseRankListMsg.getHitFishRankingList();
        if (this.rankCallBack != null) {
            this.rankCallBack.Invoke();
        }
    }

    public Rank getRankInfos() {
        return this.m_RankInfos;
    }

    public void setRankInfos(Rank rank) {
        this.m_RankInfos = rank;
    }
}
