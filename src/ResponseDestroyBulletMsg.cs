/// <summary>
/// Identifies a bullet to remove by room, table and a long bullet id. setData fills all three from
/// an m_10004_toc message.
/// </summary>
public class ResponseDestroyBulletMsg : ResponseMsgBase
{
    private int roomId;//房间id
    private int tableId;//桌子id
    /// <summary>
    /// Kept as a long, matching the bullet id type in ResponseBulletHitMsg, so ids from both
    /// replies compare without conversion.
    /// </summary>
    private long bullet_id;//子弹id

    public ResponseDestroyBulletMsg()
    {
        roomId = 0;
        tableId = 0;
        bullet_id = 0;
    }

    //房间id
    public void setRoomId(int id)
    {
        roomId = id;
    }

    //房间id
    public int getRoomId()
    {
        return roomId;
    }

    //桌子id
    public void setTableId(int id)
    {
        tableId = id;
    }

    //桌子id
    public int getTableId()
    {
        return tableId;
    }

    //子弹id
    public void setBulletId(long id)
    {
        bullet_id = id;
    }

    //子弹id
    public long getBulletId()
    {
        return bullet_id;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       MyProto.m_10004_toc m_10004_toc = (MyProto.m_10004_toc)obj;
       roomId = m_10004_toc.roomId;
       tableId = m_10004_toc.tableId;
       bullet_id = m_10004_toc.bullet_id;
    }
}
