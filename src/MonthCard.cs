/// <summary>
/// 月卡数据实体
/// </summary>
public class MonthCard:ModelsBase
{
    /// <summary>
    /// TimeLeft has no initializer and defaults to 0; its unit is whatever the server sends.
    /// </summary>
    private int m_TimeLeft;//月卡剩余时间
    private int m_MonthCardNum = 0;//月卡数量
    private int m_PayId; //支付id
    /// <summary>
    /// The property name Pirce follows this field's spelling; callers use it as written.
    /// </summary>
    private int m_Pirce; //价格
    
    /// <summary>
    /// 价格
    /// </summary>
    public int Pirce
    {
        get { return m_Pirce; }
        set { m_Pirce = value; } 
    }

    /// <summary>
    /// 支付id
    /// </summary>
    public int PayId
    {
        get { return m_PayId; }
        set { m_PayId = value; } 
    }
	
	/// <summary>
    /// 月卡剩余时间
    /// </summary>
    public int TimeLeft
    {
        get { return m_TimeLeft; }
        set { m_TimeLeft = value; } 
    }
	
	/// <summary>
	/// 月卡数量
	/// </summary>
    public int MonthCardNum
    {
        get { return m_MonthCardNum; }
        set { m_MonthCardNum = value; } 
    }

}
