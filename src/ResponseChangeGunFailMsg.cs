/// <summary>
/// Describes a refused gun change for one seat: room, table, seat and player ids plus an error code
/// and error text. setData copies all six values from an m_10016_toc message. A new instance holds
/// zeros and an empty text.
/// </summary>
public class ResponseChangeGunFailMsg : ResponseMsgBase
{
    private int roomId;//房间id
    private int tableId;//桌子id
    private int seat_index;//座位ID
    private int player_id;//玩家id
    /// <summary>
    /// setData fills er_index and er_reason from the same message, while the setters can change
    /// either one alone and leave the two out of step.
    /// </summary>
    private int er_index;//不让升级的原因给客户端
    private string er_reason;//不让开火的原因

    public ResponseChangeGunFailMsg()
    {
        roomId = 0;
        tableId = 0;
        seat_index = 0;
        player_id = 0;
        er_index = 0;
        er_reason = string.Empty;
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

    //不让升级的原因给客户端
    public void setErIndex(int index)
    {
        er_index = index;
    }

    //不让升级的原因给客户端
    public int getErIndex()
    {
        return er_index;
    }

    //不让开火的原因
    public void setErReason(string res)
    {
        er_reason = res;
    }

    //不让开火的原因
    public string getErReason()
    {
        return er_reason;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       // The cast throws InvalidCastException for any type other than m_10016_toc, and in that
       // case none of the fields below change.
       MyProto.m_10016_toc m_10016_toc = (MyProto.m_10016_toc)obj;
       roomId = m_10016_toc.roomId;
       tableId = m_10016_toc.tableId;
       seat_index = m_10016_toc.seat_index;
       player_id = m_10016_toc.player_id;
       er_index = m_10016_toc.er_index;
       er_reason = m_10016_toc.er_reason;
    }
}
