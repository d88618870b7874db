/*
 * Carries the same four fields as RequestLotteryInfoMsg, all zero after construction, but is
 * tagged with action 10028 and packed into a new m_10028_tos by setData.
 */
using MyProto;

public class RequestLotteryMsg : RequestMsgBase
{
    private int roomId;      //房间ID
    private int tableId;     //桌子ID
    private int seat_index;  // 座位索引
    private int player_id;    //玩家ID
    public RequestLotteryMsg()
    {
        roomId = 0;
        tableId = 0;
        seat_index = 0;
        player_id = 0;
        setActionId(10028);
    }

    public void setRoomId(int id)
    {
        roomId = id;
    }

    public int getRoomId()
    {
        return roomId;
    }

    public void setTableId(int id)
    {
        tableId = id;
    }

    public int getTableId()
    {
        return tableId;
    }

    public void setSeatIndex(int index)
    {
        seat_index = index;
    }

    public int getSeatIndex()
    {
        return seat_index;
    }

    public void setPlayerId(int id)
    {
        player_id = id;
    }

    public int getPlayerId()
    {
        return player_id;
    }


    /// <summary>
    /// Reads the fields at call time, so all four setters should run first; any left unset goes out
    /// as 0, and later changes need another setData to reach the payload.
    /// </summary>
    public void setData()
    {
        MyProto.m_10028_tos data = new MyProto.m_10028_tos();
        data.roomId = roomId;
        data.tableId = tableId;
        data.seat_index = seat_index;
        data.player_id = player_id;
        setData(data);
    }
}
