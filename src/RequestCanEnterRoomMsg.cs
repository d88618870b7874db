/// <summary>
/// Sends a game_list_id and a room_door_sill in a m_786_tos message under action id 786. The
/// threshold is set through the Room_door_sill property and the id through setRoomId.
/// </summary>
public class RequestCanEnterRoomMsg : RequestMsgBase {
    private int game_list_id;
    private int room_door_sill; //最小门槛(金币)
    public RequestCanEnterRoomMsg(){
        this.game_list_id = 0;
        this.room_door_sill = 0;
        this.setActionId(786);
    }

    public int Room_door_sill {
        get {
            return room_door_sill;
        }
        set {
            room_door_sill = value;
        }
    }

    /// <summary>
    /// setRoomId and getRoomId act on game_list_id, which setData sends as req.game_list_id.
    /// </summary>
    public void setRoomId(int id){
        this.game_list_id = id;
    }

    public int getRoomId(){
        return this.game_list_id;
    }
    public void setData() {
        MyProto.m_786_tos req = new MyProto.m_786_tos();
        req.game_list_id = this.game_list_id;
        req.room_door_sill = this.room_door_sill;
        this.setData(req);
    }
}
