/// <summary>
/// Holds one seat's full state from an m_1130_toc payload: the room, table, seat and player ids, a
/// raise-hand flag, and the player's nick name, portrait id, level, vip, experience, gold and
/// lottery values. setData copies all twelve fields in one call, so afterwards the object mirrors
/// the payload. Each setter changes only its own field and leaves the rest. Experience and gold are
/// floats, and the other values are ints, a bool and a string. Fields start at zero, false or the
/// empty string. A payload of any other type makes the cast throw InvalidCastException before any
/// field is written.
/// </summary>
public class ResponseUpdataAllSeatMsg : ResponseMsgBase
{
    private int room_id;
    private int table_id;
    private int seat_index;
    private int player_id;
    private bool is_raise_hand;
    private string nick_name;
    private int portrait_id;
    private int level;
    private int vip;
    private float experience;
    private float gold;
    private int lottery;

    public ResponseUpdataAllSeatMsg()
    {
        this.room_id = 0;
        this.table_id = 0;
        this.seat_index = 0;
        this.player_id = 0;
        this.is_raise_hand = false;
        this.nick_name = string.Empty;
        this.portrait_id = 0;
        this.level = 0;
        this.vip = 0;
        this.experience =0;
        this.gold = 0;
        this.lottery = 0;
    }

    public void setRoomId(int id)
    {
        this.room_id = id;
    }
    public int getRoomId()
    {
        return this.room_id;
    }

    public void setTableId(int id)
    {
        this.table_id = id;
    }
    public int getTableId()
    {
        return this.table_id;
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

    public void setIsRaiseHand(bool isHand)
    {
        this.is_raise_hand = isHand;
    }
    public bool getIsRaiseHand()
    {
        return this.is_raise_hand;
    }

    public void setNickName(string name)
    {
        this.nick_name = name;
    }
    public string getNickName()
    {
        return this.nick_name;
    }

    public void setPortraitId(int id)
    {
        this.portrait_id = id;
    }
    public int getPortraitId()
    {
        return this.portrait_id;
    }

    public void setLevel(int lv)
    {
        this.level = lv;
    }
    public int getLevel()
    {
        return this.level;
    }

    public void setVip(int vipLv)
    {
        this.vip = vipLv;
    }
    public int getVip()
    {
        return this.vip;
    }

    public void setExperience(float exp)
    {
        this.experience = exp;
    }
    public float getExperience()
    {
        return this.experience;
    }

    public void setGold(float coin)
    {
        this.gold = coin;
    }
    public float getGold()
    {
        return this.gold;
    }

    public void setLottery(int lott)
    {
        this.lottery = lott;
    }
    public int getLottery()
    {
        return this.lottery;
    }

    public override void setData(object obj)
    {
        MyProto.m_1130_toc data = (MyProto.m_1130_toc)obj;
        this.room_id = data.room_id;
        this.table_id = data.table_id;
        this.seat_index = data.seat_index;
        this.player_id = data.player_id;
        this.is_raise_hand = data.is_raise_hand;
        this.nick_name = data.nick_name;
        this.portrait_id = data.portrait_id;
        this.level = data.level;
        this.vip = data.vip;
        this.experience = data.experience;
        this.gold = data.gold;
        this.lottery = data.lottery;
    }
}
