/*
 * Stores the daily-gift state (whether it can be claimed, and a pay id) in an EveryDayGiftModel.
 * The single list event writes the pay id from the reply into that model. Init only creates the
 * model, so events are received only after InitEventListener has been called separately.
 */
using DG.Tweening;
using Engine;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 每日赠送结构体
/// </summary>
public class EveryDayGiftControl : ControlsBase<EveryDayGiftControl>
{
    private EveryDayGiftModel m_EveryDayGiftInfos;

    private bool m_isInit;
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Unlike the sibling controls, this does not attach listeners; InitEventListener has to be
    /// called on its own.
    /// </summary>
    public void Init()
    {
        if (!m_isInit)
        {
            m_isInit = true;
            m_EveryDayGiftInfos = new EveryDayGiftModel();
        }
    }

    /// <summary>
    /// Call after Init, because the handler writes into the model that Init creates.
    /// </summary>
    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_EVERYDAYGIFT_LIST.ToString(), onGetEveryDayGiftList);
    }

    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_EVERYDAYGIFT_LIST.ToString(), onGetEveryDayGiftList);
    }

    /// <summary>
    /// The list reply's pay id is stored.
    /// </summary>
    private void onGetEveryDayGiftList(object data)
    {
        int id = ((ResponseEveryDayGifListtMsg)data).getPayID();
        setPayId(id);
    }

    /// <summary>
    /// Set only through setIsCanGetEveryDayGift; the list event does not change it.
    /// </summary>
    public bool IsCanGetEveryDayGift()
    {
        return m_EveryDayGiftInfos.CanGetEveryDayGift;
    }

    public void setIsCanGetEveryDayGift(bool isCan)
    {
        m_EveryDayGiftInfos.CanGetEveryDayGift = isCan;
    }

    public int getPayId()
    {
        return m_EveryDayGiftInfos.PayId;
    }

    public void setPayId(int id) {
        m_EveryDayGiftInfos.PayId = id;
    }
}
