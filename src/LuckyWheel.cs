/// <summary>
/// 幸运大转盘数据实体
/// </summary>
public class LuckyWheel :ModelsBase
{
    private int m_LastCount=0;  //当前开奖剩余时间
    /// <summary>
    /// Long, because the pooled amount can exceed the int range.
    /// </summary>
    private long m_TotalBonus = 0; //当前奖池金额

    /// <summary>
    /// 剩余时间
    /// </summary>
    public int LastCount
    {
        get { return m_LastCount; }
        set { m_LastCount = value; } 
    }

    /// <summary>
    /// 奖池金额
    /// </summary>
    public long TotalBonus
    {
        get { return m_TotalBonus; }
        set { m_TotalBonus = value; }
    }

    

    
}
