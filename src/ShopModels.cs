/*
 * Stores shop figures for display: coin and diamond amounts with their prices, the VIP grade and a
 * list of terasure_box_toc entries, all kept as plain get/set values with nothing derived.
 */
using System.Collections.Generic;
using MyProto;
/// <summary>
/// 商城数据实体
/// </summary>
public class ShopModels :ModelsBase
{
    private int m_Money_Num = 0;
    private int m_Diamond_Num = 0;
    private int m_Money_Price = 0;
    private int m_Diamond_Price = 0;
    private int m_Vip_Grade = 0;
    /// <summary>
    /// Starts as an empty list, so Box_List is non-null until replaced; the setter swaps the whole
    /// list instead of merging entries.
    /// </summary>
    private List<terasure_box_toc> m_Box_List = new List<terasure_box_toc>();

    #region 属性
    /// <summary>
    /// 金币数量
    /// </summary>
    public int Money_Num
    {
        get { return m_Money_Num; }
        set { m_Money_Num = value; }
    }

    /// <summary>
    /// 钻石数量
    /// </summary>
    public int Diamond_Num
    {
        get { return m_Diamond_Num; }
        set { m_Diamond_Num = value; }
    }

    /// <summary>
    /// 金币消费数量
    /// </summary>
    public int Money_Price
    {
        get { return m_Money_Price; }
        set { m_Money_Price = value; }
    }

    /// <summary>
    /// 钻石消费数量
    /// </summary>
    public int Diamond_Price
    {
        get { return m_Diamond_Price; }
        set { m_Diamond_Price = value; }
    }

    /// <summary>
    /// Vip等级
    /// </summary>
    public int Vip_Grade
    {
        get { return m_Vip_Grade; }
        set { m_Vip_Grade = value; }
    }

    /// <summary>
    /// 宝箱列表
    /// </summary>
    public List<terasure_box_toc> Box_List
    {
        get { return m_Box_List; }
        set { m_Box_List = value; }
    }
    #endregion
     
}
