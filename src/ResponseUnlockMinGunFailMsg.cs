/// <summary>
/// Reports a failed unlock of a little gun from an m_10023_toc payload: room, table, seat index and
/// player ids, the little gun id, and the er_reason text. setData overwrites all six fields from
/// the payload in one call, and each setter replaces a single field. The ids start at zero and
/// er_reason at the empty string, so the getters give those values until data arrives. A payload of
/// any other type makes the cast throw InvalidCastException before any field is written.
/// </summary>
public class ResponseUnlockMinGunFailMsg : ResponseMsgBase
{
    private int roomId;
    private int tableId;
    private int seat_index;
    private int player_id;
    private int little_gun_id;
    private string er_reason;

    public ResponseUnlockMinGunFailMsg()
    {
        this.roomId = 0;
        this.tableId = 0;
        this.seat_index = 0;
        this.player_id = 0;
        this.little_gun_id = 0;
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

    public void setLittleGunId(int id)
    {
        this.little_gun_id = id;
    }
    public int getLittleGunId()
    {
        return this.little_gun_id;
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
        MyProto.m_10023_toc data = (MyProto.m_10023_toc)obj;
        this.roomId = data.roomId;
        this.tableId = data.tableId;
        this.seat_index = data.seat_index;
        this.player_id = data.player_id;
        this.little_gun_id = data.little_gun_id;
        this.er_reason = data.er_reason;
    }
}
