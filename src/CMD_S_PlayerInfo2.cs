/// <summary>
/// 玩家信息2: 炮的威力(炮等级序号)
/// </summary>
public class CMD_S_PlayerInfo2
{
    public int            dwUserID;                   //玩家ID
    public int            wPower;                     //炮等级序号
}
