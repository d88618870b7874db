/*
 * Builds the action-1088 request naming a room, a table and a seat index, each zero until set, and
 * copies all three into a new m_1088_tos when setData runs.
 */
using MyProto;

public class RequestEnterSeatMsg : RequestMsgBase
{
    private int room_id;
    private int table_id;
    private int seat_index;
    public RequestEnterSeatMsg()
    {
        room_id = 0;
        table_id = 0;
        seat_index = 0;
        setActionId(1088);
    }

    public void setRoomId(int id)
    {
        room_id = id;
    }

    public int getRoomId()
    {
        return room_id;
    }

    public void setTableId(int id)
    {
        table_id = id;
    }

    public int getTableId()
    {
        return table_id;
    }

    public void setSeatIndex(int index)
    {
        seat_index = index;
    }

    public int getSeatIndex()
    {
        return seat_index;
    }

    /// <summary>
    /// Reads the fields at call time, so the room, table and seat setters must run first; a seat
    /// index left unset is sent as 0.
    /// </summary>
    public void setData()
    {
        MyProto.m_1088_tos data = new MyProto.m_1088_tos();
        data.seat_index = seat_index;
        data.table_id = table_id;
        data.room_id = room_id;
        setData(data);
    }
}
