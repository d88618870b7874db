/// <summary>
/// 玩家装上武器 (10008, 10009, 10022)
/// </summary>
public class CMD_S_SelectWeapon
{
    /// <summary>
    /// Describes the weapon a player has just equipped: its id and level, the cannon level index,
    /// an optional small cannon and a special-weapon flag.
    /// </summary>
    public int            dwUserID;                   //玩家ID
    public int            byWeapon;                   //武器ID
    public int            byWeaponLv;                 //武器等级
    public int            wPower;                     //炮等级序号
    public int            minGunId;                   //小炮ID, 0为没有
    public bool           isSpecialGun;               //是否特殊武器
}
