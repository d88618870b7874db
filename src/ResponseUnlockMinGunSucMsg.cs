/// <summary>
/// Reports a successful little gun unlock from an m_10022_toc payload: the room, table, seat index,
/// player id and little gun id, all ints. setData copies all five values in one call, and the
/// paired setters and getters reach them one at a time. Every field starts at zero. A payload of
/// any other type makes the cast throw InvalidCastException before any field changes.
/// </summary>
public class ResponseUnlockMinGunSucMsg : ResponseMsgBase
{
    private int roomId;
    private int tableId;
    private int seat_index;
    private int player_id;
    private int little_gun_id;

    public ResponseUnlockMinGunSucMsg()
    {
        this.roomId = 0;
        this.tableId = 0;
        this.seat_index = 0;
        this.player_id = 0;
        this.little_gun_id = 0;
    }

    public void setRoomId(int id)
    {
        this.roomId = id;
    }
    public int getRoomId()
    {
        return this.roomId;
    }

    public void setTableId(int id)
    {
        this.tableId = id;
    }
    public int getTableId()
    {
        return this.tableId;
    }

    public void setSeatIndex(int index)
    {
        this.seat_index = index;
    }
    public int getSeatIndex()
    {
        return this.seat_index;
    }

    public void setPlayerId(int id)
    {
        this.player_id = id;
    }
    public int getPlayerId()
    {
        return this.player_id;
    }

    public void setLittleGunId(int id)
    {
        this.little_gun_id = id;
    }
    public int getLittleGunId()
    {
        return this.little_gun_id;
    }

    public override void setData(object obj)
    {
        MyProto.m_10022_toc data = (MyProto.m_10022_toc)obj;
        this.roomId = data.roomId;
        this.tableId = data.tableId;
        this.seat_index = data.seat_index;
        this.player_id = data.player_id;
        this.little_gun_id = data.little_gun_id;
    }
}
