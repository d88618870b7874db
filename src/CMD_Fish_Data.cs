/// <summary>
/// Name prefixes such as cb and w do not set the type; the declared types do. For example, cbKind
/// is a short with a maximum of 32767.
/// </summary>
public class CMD_Fish_Data
{
     public int            dwFishID;                   //ID

     public short          cbKind;                     //种类
     public short          cbPathIndex;                //路线
     public short          wMultiple;                  //倍数
     public float          fSpeed;                     //速度
     public int            dwTime;                     //生存时间
     /// <summary>
     /// These byte fields hold 0 to 255; larger values must be cut down before assignment.
     /// </summary>
     public byte           cbMask;                     //特性
     public int            sOffsetX;                   //补偿偏移
     public int            sOffsetY;                   //补偿偏移
     public int            nDeflectedPointIndex;       //偏移路径点

     public float          fDeflectedAngle;            //偏转角度
     public float          fScale;                     //缩放比例
     public byte           cbArrayIndex;               //阵列索引
     public byte           cbArrayPathIndex;           //阵列路径索引
     public int            nGroupID;                   //组ID
     /// <summary>
     /// This is a reference and is null unless it is set.
     /// </summary>
     public ArrayPathData  arrayPathData;              //阵列路径数据

     public byte           cbReverse;                  //1 倒退
}
