/*
 * Plain data holder for one bullet hit: the room and desk, the bullet and gun, and the ids of the
 * fish it struck.
 */
using System.Collections.Generic;

/// <summary>
/// 子弹击中鱼, 由子弹填好后交给MainGameControl.Send_HitFish_MainGame
/// </summary>
public class CMD_C_HitFish
{
    public int            roomId;                     //房间ID
    public int            deskId;                     //桌子ID
    public long           n64BulletID;                //子弹ID
    public int            n64BulletTP;                //子弹类型, 1为激光或回旋镖
    public int            gunId;                      //武器ID
    /// <summary>
    /// Nothing here keeps this count equal to FishIDList.Count, so whoever fills the object sets
    /// both.
    /// </summary>
    public int            dwHitFishCount;             //击中鱼数量
    public List<int>      FishIDList;                 //击中鱼ID
}
