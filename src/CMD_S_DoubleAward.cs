/// <summary>
/// 双倍奖励
/// </summary>
public class CMD_S_DoubleAward
{
    public int            dwFishID;                   //鱼ID
}
