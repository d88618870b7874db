/// <summary>
/// Reports a successful gun level unlock from an m_10020_toc payload: room, table, seat index and
/// player ids, the gun level, and a diamonds count. setData copies all six fields at once. Five of
/// them use get and set methods. Diamonds is read and written through the Diamonds property, which
/// wraps the same field that setData fills. Every field starts at zero, and a payload of another
/// type makes the cast throw InvalidCastException.
/// </summary>
public class ResponseUnlockGunLvSucMsg : ResponseMsgBase
{
    private int roomId;
    private int tableId;
    private int seat_index;
    private int player_id;
    private int gun_lv;
    private int diamonds;

    public ResponseUnlockGunLvSucMsg()
    {
        this.roomId = 0;
        this.tableId = 0;
        this.seat_index = 0;
        this.player_id = 0;
        this.gun_lv = 0;
        this.diamonds = 0;
    }


    public int Diamonds
    {
        get { return diamonds; }

        set { diamonds = value; }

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

    public override void setData(object obj)
    {
        MyProto.m_10020_toc data = (MyProto.m_10020_toc)obj;
        this.roomId = data.roomId;
        this.tableId = data.tableId;
        this.seat_index = data.seat_index;
        this.player_id = data.player_id;
        this.gun_lv = data.gun_lv;
        this.diamonds = data.diamonds;
    }
}
