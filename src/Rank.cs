/*
 * Holds ranking data: the local player's rank and three ranking_list_info lists for the gold,
 * lottery and kill-fish boards, each set and read whole through its property.
 */
using System.Collections.Generic;
using MyProto;
/// <summary>
/// 排行实体管理
/// </summary>
public class Rank :ModelsBase
{
    private int m_MyRank = 0;//我的排名
    /// <summary>
    /// These lists have no initializer, so each property returns null until a list is assigned.
    /// </summary>
    private List<ranking_list_info> m_GoldRanking;//财富排行
    private List<ranking_list_info> m_LotteryRanking;//幸运排行
    private List<ranking_list_info> m_HitFishRanking;//击杀排行

    /// <summary>
    /// 我的排名
    /// </summary>
    public int MyRank
    {
        get { return m_MyRank ; }
        set { m_MyRank = value; }
    }
    
    /// <summary>
    /// 财富排行
    /// </summary>
    public List<ranking_list_info> GoldRanking
    {
        get { return m_GoldRanking; }
        set { m_GoldRanking = value; } 
    }
    
    /// <summary>
    /// 幸运排行
    /// </summary>
    public List<ranking_list_info> LotteryRanking
    {
        get { return m_LotteryRanking; }
        set { m_LotteryRanking = value; } 
    }
   
    /// <summary>
    /// 击杀排行
    /// </summary>
    public List<ranking_list_info> HitFishRanking
    {
        get { return m_HitFishRanking; }
        set { m_HitFishRanking = value; }
    }
}
