/*
 * Holds a room id and an enter type for action 1040, both zero after construction; setEnterType
 * and getEnterType store and read the enter_table field.
 */
using MyProto;

public class RequestEnterTableMsg : RequestMsgBase
{
    private int room_id;
    private int enter_table;
    public RequestEnterTableMsg()
    {
        room_id = 0;
        enter_table = 0;
        setActionId(1040);
    }

    public void setRoomId(int id)
    {
        room_id = id;
    }

    public int getRoomId()
    {
        return room_id;
    }

    public void setEnterType(int type)
    {
        enter_table = type;
    }

    public int getEnterType()
    {
        return enter_table;
    }

    public void setData()
    {

    }
}
