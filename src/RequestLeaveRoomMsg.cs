/*
 * Builds the action-784 request, sending room_id (0 until setRoomId is called) in a new m_784_tos
 * created by setData.
 */
using MyProto;

public class RequestLeaveRoomMsg : RequestMsgBase
{
    private int room_id;
    public RequestLeaveRoomMsg()
    {
        room_id = 0;
        setActionId(784);
    }

    public void setRoomId(int id)
    {
        room_id = id;
    }

    public int getRoomId()
    {
        return room_id;
    }

    public void setData()
    {
        MyProto.m_784_tos data = new MyProto.m_784_tos();
        data.room_id = room_id;
        setData(data);
    }
}
