/// <summary>
/// 更新玩家金币或夺宝卷
/// </summary>
public class CMD_PK_GG_UpdateGold
{
    /// <summary>
    /// Carries one player's new totals. Gold is a float, while the voucher count is an int.
    /// </summary>
    public int            dwUserID;                   //玩家ID
    public float          nGold;                      //金币总数
    public int            nDuob;                      //夺宝卷总数
}
