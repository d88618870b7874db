/// <summary>
/// Collects room, table, seat and player integers, all zero until set, and copies them into a
/// m_10038_tos message when setData runs. The constructor fixes the action id at 10038, the id
/// paired with that type in ProtoDic's send table.
/// </summary>
public class RequestAutoShootMsg : RequestMsgBase {
    private int roomId;
    private int tableId;
    private int seat_index;
    private int player_id;
    public RequestAutoShootMsg(){
        this.roomId = 0;
        this.tableId = 0;
        this.seat_index = 0;
        this.player_id = 0;
        this.setActionId(10038);
    }

    public void setRoomId(int id){
        this.roomId = id;
    }

    public int getRoomId(){
        return this.roomId;
    }

    public void setTableId(int id){
        this.tableId = id;
    }

    public int getTableId(){
        return this.tableId;
    }

    public void setSeatIndex(int index){
        this.seat_index = index;
    }

    public int getSeatIndex(){
        return this.seat_index;
    }

    public void setPlayerId(int id){
        this.player_id = id;
    }

    public int getPlayerId(){
        return this.player_id;
    }
    /// <summary>
    /// Values are read at call time, so setters called afterwards leave this message unchanged.
    /// Call setData again to rebuild it.
    /// </summary>
    public void setData() {
        MyProto.m_10038_tos req = new MyProto.m_10038_tos();
        req.roomId = this.roomId;
        req.tableId = this.tableId;
        req.seat_index = this.seat_index;
        req.player_id = this.player_id;
        this.setData(req);
    }
}
