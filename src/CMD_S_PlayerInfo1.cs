/// <summary>
/// 玩家信息1: 坐下的玩家
/// </summary>
public class CMD_S_PlayerInfo1
{
    public int            dwUserID;                   //玩家ID
}
