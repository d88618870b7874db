/*
 * Builds the action-10000 request for one room and table, both zero until set; the table id is
 * read back through getTalbeId, and setData copies both into a new m_10000_tos.
 */
using MyProto;

public class RequestGameStateMsg : RequestMsgBase
{
    private int roomId;
    private int tableId;
    public RequestGameStateMsg()
    {
        roomId = 0;
        tableId = 0;
        setActionId(10000);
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

    public int getTalbeId()
    {
        return tableId;
    }

    public void setData()
    {
        MyProto.m_10000_tos data = new MyProto.m_10000_tos();
        data.roomId = roomId;
        data.tableId = tableId;
        setData(data);
    }
}
