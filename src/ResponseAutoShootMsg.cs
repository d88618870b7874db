/// <summary>
/// Carries an auto-fire notice for one seat: room, table, seat and player ids plus an int flag, all
/// zero after construction. setData fills every field from an m_10038_toc message, while the
/// setters let a caller build or adjust an instance by hand.
/// </summary>
public class ResponseAutoShootMsg : ResponseMsgBase
{
    private int roomId;//房间id
    private int tableId;//桌子id
    private int seat_index;//座位ID
    private int player_id;//玩家id
    private int is_auto_fire;//是否自动开火 

    public ResponseAutoShootMsg()
    {
        roomId = 0;
        tableId = 0;
        seat_index = 0;
        player_id = 0;
        is_auto_fire = 0;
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

    //座位ID
    public void setSeatIndex(int index)
    {
        seat_index = index;
    }

    //座位ID
    public int getSeatIndex()
    {
        return seat_index;
    }

    //玩家id
    public void setPlayerId(int id)
    {
        player_id = id;
    }

    //玩家id
    public int getPlayerId()
    {
        return player_id;
    }

    //是否自动开火 
    public void setIsAutoFire(int tp)
    {
        is_auto_fire = tp;
    }

    //是否自动开火 
    public int getIsAutoFire()
    {
        return is_auto_fire;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       // obj must be an m_10038_toc, or the cast throws InvalidCastException before any field
       // changes.
       MyProto.m_10038_toc m_10038_toc = (MyProto.m_10038_toc)obj;
       roomId = m_10038_toc.roomId;
       tableId = m_10038_toc.tableId;
       seat_index = m_10038_toc.seat_index;
       player_id = m_10038_toc.player_id;
       is_auto_fire = m_10038_toc.is_auto_fire;
    }
}
