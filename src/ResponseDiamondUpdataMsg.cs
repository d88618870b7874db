/// <summary>
/// Reports a player's remaining diamond count at a seat, together with room, table, seat and player
/// ids. setData reads the message's room_id and table_id into roomId and tableId, so the names
/// differ between m_1137_toc and this class.
/// </summary>
public class ResponseDiamondUpdataMsg : ResponseMsgBase
{
    private int roomId;//房间id
    private int tableId;//桌子id
    private int seat_index;//座位ID
    private int player_id;//玩家id
    private int diamonds;//剩余的钻石数量 

    public ResponseDiamondUpdataMsg()
    {
        roomId = 0;
        tableId = 0;
        seat_index = 0;
        player_id = 0;
        diamonds = 0;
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

    //剩余的钻石数量 
    public void setDiamonds(int tp)
    {
        // The count is stored exactly as given, and no range or sign check happens here.
        diamonds = tp;
    }

    //剩余的钻石数量 
    public int getDiamonds()
    {
        return diamonds;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       // The cast requires an m_1137_toc. A different type throws InvalidCastException, and null
       // throws NullReferenceException on the first field read.
       MyProto.m_1137_toc m_1137_toc = (MyProto.m_1137_toc)obj;
       roomId = m_1137_toc.room_id;
       tableId = m_1137_toc.table_id;
       seat_index = m_1137_toc.seat_index;
       player_id = m_1137_toc.player_id;
       diamonds = m_1137_toc.diamonds;
    }
}
