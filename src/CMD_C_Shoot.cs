/// <summary>
/// 发射子弹, 由座位填好后交给MainGameControl.Send_Bullet_MainGame. The start point and direction are
/// fields, not properties, because callers pass them by ref.
/// </summary>
public class CMD_C_Shoot
{
    public long           dwBulletId;                 //子弹ID, 高32位为玩家ID
    public int            cbWeaponType;               //武器ID
    public int            cbWeaponLv;                 //武器等级(倍数)
    public float          fStartX;                    //起点
    public float          fStartY;                    //起点
    public float          fDirX;                      //方向
    public float          fDirY;                      //方向
    public float          fSpeed;                     //速度
    public int            dwTotalTime;                //生存时间
    public int            dwTracingFishID;            //跟踪鱼ID, 0为不跟踪
    public int            isDirection;                //炮台方向
}
