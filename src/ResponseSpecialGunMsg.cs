/// <summary>
/// Records a special gun event for one seat from an m_10012_toc payload: room, table, seat index
/// and player ids, plus a multiple, a gun id and a trigger property id. setData copies all seven
/// fields from the payload in one step, while each setter changes a single field. The gun id is
/// stored and returned through setGunType and getGunType, which use the gun_id field. All fields
/// start at zero. A payload of any other type makes setData's cast throw InvalidCastException
/// before any field changes.
/// </summary>
public class ResponseSpecialGunMsg : ResponseMsgBase
{
    private int roomId;
    private int tableId;
    private int seat_index;
    private int player_id;
    private int multiple;
    private int gun_id;
    private int trigger_property_id;

    public ResponseSpecialGunMsg()
    {
        this.roomId = 0;
        this.tableId = 0;
        this.seat_index = 0;
        this.player_id = 0;
        this.multiple = 0;
        this.gun_id = 0;
        this.trigger_property_id = 0;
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

    public void setMultiple(int mul)
    {
        this.multiple = mul;
    }
    public int getMultiple()
    {
        return this.multiple;
    }

    public void setGunType(int id)
    {
        this.gun_id = id;
    }
    public int getGunType()
    {
        return this.gun_id;
    }

    public void setTriggerPropertyId(int id)
    {
        this.trigger_property_id = id;
    }
    public int getTriggerPropertyId()
    {
        return this.trigger_property_id;
    }

    public override void setData(object obj)
    {
        MyProto.m_10012_toc data = (MyProto.m_10012_toc)obj;
        this.roomId = data.roomId;
        this.tableId = data.tableId;
        this.seat_index = data.seat_index;
        this.player_id = data.player_id;
        this.multiple = data.multiple;
        this.gun_id = data.gun_id;
        this.trigger_property_id = data.trigger_property_id;
    }
}
