/// <summary>
/// 服务器发鱼 (10001, 10002), FishControl.ProduceFish把它转成CMD_Fish_Data
/// </summary>
public class CMD_S_Fish
{
    /// <summary>
    /// Holds one fish spawn as the server sends it: its identity, kind, path, multiple and speed,
    /// the timing of its life and its delayed birth, and the offsets and deflection applied along
    /// its route.
    /// </summary>
    public int            dwFishID;                   //ID
    public int            wFishType;                  //种类
    public int            wPathIndex;                 //路线
    public int            wMultiple;                  //倍数
    public float          fSpeed;                     //速度
    public int            dwTime;                     //已生存时间
    public int            startTime;                  //延迟出生时间(毫秒)
    public int            cbFlags;                    //特性
    public int            sOffsetX;                   //补偿偏移
    public int            sOffsetY;                   //补偿偏移
    public int            nDeflectedPointIndex;       //偏移路径点
    public float          fDeflectedAngle;            //偏转角度
}
