/// <summary>
/// 玩家发射子弹 (10003). The start point is a field because it is converted in place by ref.
/// </summary>
public class CMD_S_Bullet
{
    public long           n64BulletID;                //子弹ID, 高32位为玩家ID
    public int            byWeapon;                   //武器ID
    public float          fStartX;                    //起点
    public float          fStartY;                    //起点
    public float          fDirX;                      //方向
    public float          fDirY;                      //方向
    public float          fSpeed;                     //速度
    public int            dwTotalTime;                //总生存时间
    public int            dwTime;                     //已生存时间
    public int            dwTracingFishID;            //跟踪鱼ID
    public int            isDir;                      //炮台方向
}
