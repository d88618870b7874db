/*
 * Holds the spawn and movement description of one fish sent by the server: its id and kind, the
 * path it follows and its point on that path, flips, offsets, angle, speed, life span, capture
 * multiple, timing and freeze state. setData copies all nineteen fields one to one from an
 * m_10001_toc message. Each field also has its own setter and getter pair for code that builds or
 * reads the object by hand. No value is checked, clamped or derived; everything is stored exactly
 * as received.
 */
using UnityEngine;

using MyProto;

public class ResponseFishInfoMsg : ResponseMsgBase
{
    //鱼id
    private int fish_id;
    //鱼的种类
    private int fish_type;
    //所属路径类型
    private int fish_path_type;
    //所属路径编号
    private int fish_path_index;
    //路径拐点总个数
    private int point_count;
    //路径拐点编号
    private int point_index;
    //水平翻转
    private int flip_x;
    //垂直翻转
    private int flip_y;
    //横向偏移量
    private int offsetX;
    //纵向偏移量
    private int offsetY;
    //旋转角度
    private int angleNum;
    //鱼的移动速度
    private float speedNum;
    //鱼的存活时间
    private int liveTime;
    //鱼的存活最大时间
    private int liveMaxTime;
    //捕获倍数
    private int mulNum;
    //鱼创建的时间
    private double createTime;
    //启动时间戳
    private int start_time;
    //冰冻时间
    private int frozen_time;
    //冰冻类型
    private int frozen_type;

    /// <summary>
    /// Every field starts at zero, so an object read before setData or the setters reports zero for
    /// all nineteen values.
    /// </summary>
    public ResponseFishInfoMsg()
    {
        //鱼的id
        fish_id = 0;
        //鱼的类型
        fish_type = 0;
        //所属路径类型
        fish_path_type = 0;
        //所属路径编号
        fish_path_index = 0;
        //路径拐点总个数
        point_count = 0;
        //路径拐点编号
        point_index = 0;
        //水平翻转
        flip_x = 0;
        //垂直翻转
        flip_y = 0;
        //鱼横向偏移量
        offsetX = 0;
        //鱼纵向偏移量
        offsetY = 0;
        //角度
        angleNum = 0;
        //鱼的移动速度
        speedNum = 0.0f;
        //鱼的存活时间
        liveTime = 0;
        //鱼的存活最大时间
        liveMaxTime = 0;
        //捕获倍数
        mulNum = 0;
        //鱼创建的时间
        createTime = 0.0f;
        //启动时间戳
        start_time = 0;
        //冰冻时间
        frozen_time = 0;
        //冰冻类型
        frozen_type = 0;
    }

    public void setFishId(int id)
    {
        fish_id = id;
    }

    public int getFishId()
    {
        return fish_id;
    }

    public void setFishType(int type)
    {
        fish_type = type;
    }

    public int getFishType()
    {
        return fish_type;
    }

    public void setFishPathType(int type)
    {
        fish_path_type = type;
    }

    public int getFishPathType()
    {
        return fish_path_type;
    }

    public void setFishPathIndex(int index)
    {
        fish_path_index = index;
    }

    public int getFishPathIndex()
    {
        return fish_path_index;
    }

    /// <summary>
    /// point_count is stored on its own; nothing here ties it to point_index or keeps that index
    /// below the count.
    /// </summary>
    public void setPointCount(int count)
    {
        point_count = count;
    }

    public int getPointCount()
    {
        return point_count;
    }

    /// <summary>
    /// Takes any int as given, including negative values or values at or past point_count.
    /// </summary>
    public void setPointIndex(int index)
    {
        point_index = index;
    }

    public int getPointIndex()
    {
        return point_index;
    }

    /// <summary>
    /// The flips are ints rather than bools; whatever number arrives is stored unchanged.
    /// </summary>
    public void setFlipX(int x)
    {
        flip_x = x;
    }

    public int getFlipX()
    {
        return flip_x;
    }

    public void setFlipY(int y)
    {
        flip_y = y;
    }

    public int getFlipY()
    {
        return flip_y;
    }

    public void setOffsetX(int x)
    {
        offsetX = x;
    }

    public int getOffsetX()
    {
        return offsetX;
    }

    public void setOffsetY(int y)
    {
        offsetY = y;
    }

    public int getOffsetY()
    {
        return offsetY;
    }

    public void setAngleNum(int num)
    {
        angleNum = num;
    }

    public int getAngleNum()
    {
        return angleNum;
    }

    /// <summary>
    /// speedNum is the only float field, while the offsets and the angle are whole numbers.
    /// </summary>
    public void setSpeedNum(float num)
    {
        speedNum = num;
    }

    public float getSpeedNum()
    {
        return speedNum;
    }

    public void setLiveTime(int time)
    {
        liveTime = time;
    }

    /// <summary>
    /// The int field comes back as a float, so callers get a whole-number float, e.g. a stored 12
    /// is returned as 12.0f.
    /// </summary>
    public float getLiveTime()
    {
        return liveTime;
    }

    public void setLiveMaxTime(int time)
    {
        liveMaxTime = time;
    }

    public int getLiveMaxTime()
    {
        return liveMaxTime;
    }

    public void setMulNum(int num)
    {
        mulNum = num;
    }

    public int getMulNum()
    {
        return mulNum;
    }

    /// <summary>
    /// createTime is the one double field and is passed through without any conversion.
    /// </summary>
    public void setCreateTime(double time)
    {
        createTime = time;
    }

    public double getCreateTime()
    {
        return createTime;
    }

    public void setStartTime(int time)
    {
        start_time = time;
    }

    public int getStartTime()
    {
        return start_time;
    }

    /// <summary>
    /// frozen_time and frozen_type are set separately; nothing here keeps the two consistent with
    /// each other.
    /// </summary>
    public void setFrozenTime(int time)
    {
        frozen_time = time;
    }

    public int getFrozenTime()
    {
        return frozen_time;
    }

    public void setFrozenType(int tp)
    {
        frozen_type = tp;
    }

    public int getFrozenType()
    {
        return frozen_type;
    }

    public override void setData(object obj)
    {
        // The cast throws InvalidCastException if obj is not an m_10001_toc. Each assignment below
        // is an independent copy, so their order does not matter, and a second call replaces every
        // value.
        m_10001_toc proto = (m_10001_toc)obj;

        fish_id = proto.fish_id;
        fish_type = proto.fish_type;
        fish_path_type = proto.fish_path_type;
        fish_path_index = proto.fish_path_index;
        point_count = proto.point_count;
        point_index = proto.point_index;
        flip_x = proto.flip_x;
        flip_y = proto.flip_y;
        offsetX = proto.offsetX;
        offsetY = proto.offsetY;
        angleNum = proto.angleNum;
        speedNum = proto.speedNum;
        liveTime = proto.liveTime;
        liveMaxTime = proto.liveMaxTime;
        mulNum = proto.mulNum;
        createTime = proto.createTime;
        start_time = proto.start_time;
        frozen_time = proto.frozen_time;
        frozen_type = proto.frozen_type;
    }
}
