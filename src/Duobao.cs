/*
 * Holds one data object per feature area, derived from ModelsBase, with get/set access and no
 * logic of its own. Every field starts as an empty list or a new instance. Reads before any
 * assignment therefore return an empty object rather than null. Each setter stores the reference
 * it is given without copying it. After assignment, the model and the caller share one list.
 * GoodsInfoTimesList and GoodsInfoDetailTimes have the same types as GoodsInfoList and
 * GoodsInfoDetail but are stored separately.
 */
using System.Collections.Generic;

public class Duobao : ModelsBase
{
    /// <summary>
    /// Created eagerly so callers can read or add to these before any setter runs; a setter passed
    /// null would undo that.
    /// </summary>
    private DuobaoAddress m_Address = new DuobaoAddress();
    private List<DuobaoGoodsInfo> m_GoodsInfoList = new List<DuobaoGoodsInfo>();
    private List<DuobaoCountdown> m_CountdownList = new List<DuobaoCountdown>();
    private List<DuobaoJoiningInfo> m_JoiningInfoList = new List<DuobaoJoiningInfo>();
    private List<DuobaoLotteryResult> m_LotteryRestuleList = new List<DuobaoLotteryResult>();
    private List<DuobaoWinRecord> m_WinRecordList = new List<DuobaoWinRecord>();
    private List<DuobaoExchangeRecord> m_ExchangeRecordList = new List<DuobaoExchangeRecord>();
    private DuobaoGoodsInfo m_GoodsInfoDetail = new DuobaoGoodsInfo();
    private DuobaoSelectInfos m_DuobaoSelectInfos = new DuobaoSelectInfos();
    private DuobaoSelectRefreshInfos m_DuobaoSelectRefreshInfos = new DuobaoSelectRefreshInfos();

    /// <summary>
    /// Separate storage from m_GoodsInfoList and m_GoodsInfoDetail; writing to one pair never
    /// changes the other.
    /// </summary>
    private List<DuobaoGoodsInfo> m_GoodsInfoTimesList = new List<DuobaoGoodsInfo>();
    private DuobaoGoodsInfo m_GoodsInfoDetailTimes = new DuobaoGoodsInfo();

    public Duobao()
    {

    }

    /// <summary>
    /// Replaces the whole list reference, so anyone still holding the previous list keeps the old
    /// contents.
    /// </summary>
    public List<DuobaoGoodsInfo> GoodsInfoList
    {
        get { return m_GoodsInfoList; }
        set { m_GoodsInfoList = value; }
    }

    public List<DuobaoCountdown> CountdownList
    {
        get { return m_CountdownList; }
        set { m_CountdownList = value; }
    }

    public List<DuobaoJoiningInfo> JoiningInfoList
    {
        get { return m_JoiningInfoList; }
        set { m_JoiningInfoList = value; }
    }

    /// <summary>
    /// The property name keeps the field's spelling, so callers must use LotteryRestuleList
    /// exactly.
    /// </summary>
    public List<DuobaoLotteryResult> LotteryRestuleList
    {
        get { return m_LotteryRestuleList; }
        set { m_LotteryRestuleList = value; }
    }

    public List<DuobaoWinRecord> WinRecordList
    {
        get { return m_WinRecordList; }
        set { m_WinRecordList = value; }
    }

    public List<DuobaoExchangeRecord> ExchangeRecordList
    {
        get { return m_ExchangeRecordList; }
        set { m_ExchangeRecordList = value; }
    }

    public DuobaoAddress Address
    {
        get { return m_Address; }
        set { m_Address = value; }
    }

    public DuobaoGoodsInfo GoodsInfoDetail
    {
        get { return m_GoodsInfoDetail; }
        set { m_GoodsInfoDetail = value; }
    }

    /// <summary>
    /// Property and type share the name DuobaoSelectInfos, so inside this class that name resolves
    /// to the member in most expressions.
    /// </summary>
    public DuobaoSelectInfos DuobaoSelectInfos
    {
        get { return m_DuobaoSelectInfos; }
        set { m_DuobaoSelectInfos = value; }
    }

    public DuobaoSelectRefreshInfos DuobaoSelectRefreshInfos
    {
        get { return m_DuobaoSelectRefreshInfos; }
        set { m_DuobaoSelectRefreshInfos = value; }
    }

    public List<DuobaoGoodsInfo> GoodsInfoTimesList
    {
        get { return m_GoodsInfoTimesList; }
        set { m_GoodsInfoTimesList = value; }
    }

    public DuobaoGoodsInfo GoodsInfoDetailTimes
    {
        get { return m_GoodsInfoDetailTimes; }
        set { m_GoodsInfoDetailTimes = value; }
    }
}
