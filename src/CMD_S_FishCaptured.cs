/*
 * Describes one player's capture: which fish were taken, the gold won, the weapon and bullet
 * multiple used, and a trigger attribute.
 */
using System.Collections.Generic;

/// <summary>
/// 鱼被捕获 (10007)
/// </summary>
public class CMD_S_FishCaptured
{
    public int            dwUserID;                   //玩家ID
    /// <summary>
    /// This count is stored apart from FishIDList and is not checked against it.
    /// </summary>
    public int            dwCaptureFishCount;         //捕获数量
    public List<int>      FishIDList;                 //捕获鱼ID
    public int            dwTotalGoldValue;           //获得金币
    public int            dwtype;                     //触发属性
    public int            cbWeaponType;               //武器ID
    public int            wBulletMultiple;            //子弹倍数
}
