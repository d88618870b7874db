/// <summary>
/// 更换装备结果
/// </summary>
public class CMD_S_ChangeEquipResult
{
    /// <summary>
    /// Tells which cannon a given player now has equipped after a change.
    /// </summary>
    public int            dwUserID;                   //玩家ID
    public int            nGID;                       //炮ID
}
