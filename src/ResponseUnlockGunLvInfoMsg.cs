/// <summary>
/// Carries gun level unlock details from an m_10024_toc payload: room, table, seat index and player
/// ids, a gun level and a recharge money amount, all ints. setData copies all six fields from the
/// payload in one call. The setters replace single fields and the getters return them as stored.
/// Every field starts at zero, so a getter read before setData or a setter returns 0. A payload of
/// another type makes the cast throw InvalidCastException.
/// </summary>
public class ResponseUnlockGunLvInfoMsg : ResponseMsgBase
{
    private int roomId;
    private int tableId;
    private int seat_index;
    private int player_id;
    private int gun_lv;
    private int recharge_money;

    public ResponseUnlockGunLvInfoMsg()
    {
        this.roomId = 0;
        this.tableId = 0;
        this.seat_index = 0;
        this.player_id = 0;
        this.gun_lv = 0;
        this.recharge_money = 0;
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

    public void setRechargeMoney(int money)
    {
        this.recharge_money = money;
    }
    public int getRechargeMoney()
    {
        return this.recharge_money;
    }

    public override void setData(object obj)
    {
        MyProto.m_10024_toc data = (MyProto.m_10024_toc)obj;
        this.roomId = data.roomId;
        this.tableId = data.tableId;
        this.seat_index = data.seat_index;
        this.player_id = data.player_id;
        this.gun_lv = data.gun_lv;
        this.recharge_money = data.recharge_money;
    }
}
