/// <summary>
/// 挖矿数据实体
/// </summary>
public class Mining :ModelsBase
{
    /// <summary>
    /// PayId, Price and Gold describe one purchasable pack and are set together from server data.
    /// </summary>
    private int m_PayId;//支付ID
    private int m_price;//支付金额
    private int m_Gold; //金币数量	 

    /// <summary>
    /// 支付ID
    /// </summary>
    public int PayId
    {
        get { return m_PayId; }
        set { m_PayId = value; }
    }
	
    /// <summary>
    /// 支付金额
    /// </summary>
    public int Price
    {
        get { return m_price; }
        set { m_price = value; }
    }
	
    /// <summary>
    /// 金币数量
    /// </summary>
    public int Gold
    {
        get { return m_Gold; }
        set { m_Gold = value; }
    }
}
