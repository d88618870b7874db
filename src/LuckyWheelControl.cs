/*
 * Holds lucky-wheel values, a remaining count and a total bonus, in a LuckyWheel model and
 * attaches one hall event to a handler. Init must run before the getters and setters, which all
 * read or write that model.
 */
using Engine;
using MyProto;

public class LuckyWheelControl : ControlsBase<LuckyWheelControl>
{
    private LuckyWheel m_LuckyWheelInfos;

    
    private void Start()
    {
    }
    private void Update()
    {

    }
    public void Init()
    {
        // Replaces the model, so values set before a repeated call are lost.
        m_LuckyWheelInfos = new LuckyWheel();
    }
    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETLUCKYWHEELINFOS.ToString(), new EventsMgr.CommonEvent(onGetLuckyWheelInfos));
    }
    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETLUCKYWHEELINFOS.ToString(), new EventsMgr.CommonEvent(onGetLuckyWheelInfos));
    }

    private void onGetLuckyWheelInfos(object data)
    {
    }

    public int getLastCount()
    {
        return m_LuckyWheelInfos.LastCount;
    }

    public void setLastCount(int tag)
    {
        m_LuckyWheelInfos.LastCount = tag;
    }

    /// <summary>
    /// The total is a long, unlike the int remaining count.
    /// </summary>
    public long getTotalBonus()
    {
        return m_LuckyWheelInfos.TotalBonus;
    }
    public void setTotalBonus(long num)
    {
        m_LuckyWheelInfos.TotalBonus = num;
    }
}
