/// <summary>
/// Reports a failed gun level unlock from an m_10021_toc payload: the room, table, seat index and
/// player ids, a gun level, and the reason string er_reason. setData overwrites all six fields in
/// one call, while the setters and getters handle one field each. The numbers start at zero and the
/// reason at the empty string. A payload of any other type makes the cast throw
/// InvalidCastException before any field changes.
/// </summary>
public class ResponseUnlockGunLvFailMsg : ResponseMsgBase
{
    private int roomId;
    private int tableId;
    private int seat_index;
    private int player_id;
    private int gun_lv;
    private string er_reason;

    public ResponseUnlockGunLvFailMsg()
    {
        this.roomId = 0;
        this.tableId = 0;
        this.seat_index = 0;
        this.player_id = 0;
        this.gun_lv = 0;
        this.er_reason = string.Empty;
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

    public void setGunLv(int lv)
    {
        this.gun_lv = lv;
    }
    public int getGunLv()
    {
        return this.gun_lv;
    }

    public void setErReason(string res)
    {
        this.er_reason = res;
    }
    public string getErReason()
    {
        return this.er_reason;
    }

    public override void setData(object obj)
    {
        MyProto.m_10021_toc data = (MyProto.m_10021_toc)obj;
        this.roomId = data.roomId;
        this.tableId = data.tableId;
        this.seat_index = data.seat_index;
        this.player_id = data.player_id;
        this.gun_lv = data.gun_lv;
        this.er_reason = data.er_reason;
    }
}
