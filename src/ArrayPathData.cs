using UnityEngine;


/// <summary>
/// One fish group's placement on a path, with up to three separate rotation slots.
/// </summary>
public class ArrayPathData
{
    public int          m_pathIndex;        //路线ID
    public float        m_startPercentage;  //开始百分比
    public float        m_endPercentage;    //结束百分比
    public int          m_startTime;        //开始时间
    public int          m_durationTime;     //持续时间
    public int          m_fishIndex;        //物体索引
    public int          m_fishCount;        //物体总数
    /// <summary>
    /// Defaults to 1.0, so a row that never sets a scale leaves the size unchanged.
    /// </summary>
    public float        m_fishScale = 1.0f; //鱼缩放
    public float        m_fishSpeed;        //鱼速度
    public string       m_fishDir = string.Empty; //动画方向
    public int          m_lifeTimeEx;       //动画超时时间
    public float        m_lifeTimePert;     //动画超时百分比

    public bool         m_bFlipX;           //翻转X轴
    public bool         m_bFlipY;           //翻转Y轴
    public bool         m_bFlipZ;           //翻转Z轴
    public float        m_flipX;            //翻转点坐标X
    public float        m_flipY;            //翻转点坐标Y
    public float        m_flipZ;            //翻转点坐标Z
    public float        m_offsetX;          //X轴偏移
    public float        m_offsetY;          //Y轴偏移
    public float        m_offsetZ;          //Z轴偏移
    public int          m_rotateIndex;      //旋转路线ID
    public int          m_rotateAngle;      //旋转角度
    /// <summary>
    /// Rotation point strings default to empty rather than null, so string calls on them do not
    /// throw.
    /// </summary>
    public string       m_rotatePoint = string.Empty;
    public int          m_rotatePlane = 1;  //旋转平面类型 1 屏幕平面

    public int          m_rotateIndex2;     //旋转路线ID
    public int          m_rotateAngle2;     //第二条路线旋转角度
    public string       m_rotatePoint2 = string.Empty;
    public int          m_rotatePlane2 = 1; //旋转平面类型 1 屏幕平面

    public int          m_rotateIndex3;     //旋转路线ID
    public int          m_rotateAngle3;     //旋转角度
    public string       m_rotatePoint3 = string.Empty;
    public int          m_rotatePlane3 = 1; //旋转平面类型 1 屏幕平面

    /// <summary>
    /// Any value other than 1 or 2 has no meaning given by the comment here.
    /// </summary>
    public int          m_handleOrder = 1; //处理先后顺序 1 偏移放最后 2 偏移先放
}
