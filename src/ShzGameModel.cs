using System.Collections.Generic;
/// <summary>
/// 水浒传游戏数据实体
/// </summary>
public class ShzGameModel : ModelsBase
{
    private int m_WinScore=0;//赢的积分
    private int m_LittleMaryCount=0;//小玛丽的次数
    /// <summary>
    /// A flat int list; each record takes three entries in order: id, bet amount and win flag.
    /// </summary>
    private List<int> m_BetRecord =new List<int>();//展示滚动消息的内容 格式：ID + 下注金额 + 中奖与否

    /// <summary>
    /// 展示滚动消息的内容 格式：ID + 下注金额 + 中奖与否
    /// </summary>
    public List<int> BetRecord
    {
        get { return m_BetRecord; }
        set { m_BetRecord = value; }
    }
    /// <summary>
    /// 赢的积分
    /// </summary>
    public int WinScore
    {
        get { return m_WinScore; }
        set { m_WinScore = value; }
    }

    /// <summary>
    /// 小玛丽的次数
    /// </summary>
    public int LittleMaryCount
    {
        get { return m_LittleMaryCount; }
        set { m_LittleMaryCount = value; }
    }
}
