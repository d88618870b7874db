/*
 * Builds the action-780 request from three ints, all zero after construction. setRoomId and
 * getRoomId work on game_list_id, room_door_sill is reached through a property, and setData copies
 * all three into a new m_780_tos.
 */
using MyProto;

public class RequestEnterRoomMsg : RequestMsgBase
{
    private int game_list_id;
    private int enter_type;
    private int room_door_sill;
    public RequestEnterRoomMsg()
    {
        game_list_id = 0;
        enter_type = 0;
        room_door_sill = 0;
        setActionId(780);
    }

    public int Room_door_sill
    {
        get { return room_door_sill; }
        set { room_door_sill = value; }
    }

    /// <summary>
    /// The id is kept in game_list_id and sent under that name.
    /// </summary>
    public void setRoomId(int id)
    {
        game_list_id = id;
    }

    public int getRoomId()
    {
        return game_list_id;
    }

    public void setEnterType(int type)
    {
        enter_type = type;
    }

    public int getEnterType()
    {
        return enter_type;
    }

    public void setData()
    {
        MyProto.m_780_tos data = new MyProto.m_780_tos();
        data.game_list_id = game_list_id;
        data.enter_type = enter_type;
        data.room_door_sill = room_door_sill;
        setData(data);
    }
}
