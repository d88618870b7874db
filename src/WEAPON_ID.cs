/// <summary>
/// 特殊武器ID, the gun ids of the battery table that install as UIGun.eWeaponType.Special
/// (20 ice bomb, 21 nuke; shots of special guns under 20 are ignored).
/// </summary>
public enum WEAPON_ID
{
    SpecialVIP = 20,    //冰冻弹
    SpecialBoss = 21,   //核弹
}
