/// <summary>
/// 玩家信息3: 玩家升级
/// </summary>
public class CMD_S_PlayerInfo3
{
    /// <summary>
    /// Carries a player's new level after levelling up and the gold granted for it.
    /// </summary>
    public int            dwUserID;                   //玩家ID
    public int            nCurLevel;                  //当前等级
    public int            nGetGold;                   //升级奖励金币
}
