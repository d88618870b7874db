/// <summary>
/// 切换炮等级 (10025), 也用来发出调整炮等级的请求
/// </summary>
public class CMD_S_SelectPower
{
    /// <summary>
    /// wPower is an index into the cannon level table, while modification_lv holds the level value
    /// itself.
    /// </summary>
    public int            dwUserID;                   //玩家ID
    public int            wPower;                     //炮等级序号
    public int            modification_lv;            //要改成的炮等级
}
