/// <summary>
/// 奖券数据实体
/// </summary>
public class LotteryModels : ModelsBase
{
    private int m_LotteryScore = 0; // 奖券数量
    /// <summary>
    /// Kept apart from LotteryScore, so later changes to the current count leave the amount
    /// recorded on room entry unchanged.
    /// </summary>
    private int m_Tag = 0; //记录在进入房间时所需的奖券
    /// <summary>
    /// Held as the raw string; splitting entries on '|' and each entry on '#' is left to readers of
    /// RewardStr.
    /// </summary>
    private string m_RewardStr = string.Empty;//获取奖励（奖品ID#数量|N）
    private int m_LotteryFish=0;  
	
    /// <summary>
    /// 获取奖励（奖品ID#数量|N）
    /// </summary>
    public string RewardStr
    {
        get { return m_RewardStr; }
        set { m_RewardStr = value; }
    }
	
    /// <summary>
    /// 奖券数量
    /// </summary>
    public int LotteryScore
    {
        get { return m_LotteryScore; }
        set { m_LotteryScore = value; } 
    }

    /// <summary>
    /// 记录在进入房间时所需的奖券
    /// </summary>
    public int Tag
    {
        get { return m_Tag; }
        set { m_Tag = value; }
    }

    /// <summary>
    /// Plain pass-through int that starts at 0 like the other counters here.
    /// </summary>
    public int LotteryFish
    {
        get { return m_LotteryFish; }
        set { m_LotteryFish = value; }
    }
}
