using MyProto;

/// <summary>
/// 更新玩家等级
/// </summary>
public class ResponseUpdataLvMsg : ResponseMsgBase
{
    #region member

	private int room_id;

	private int table_id;

	private int seat_index;

	private int player_id;

	private int level;

    /// <summary>
    /// The constructor does not reset this field, but as an int field it starts at 0 until setData
    /// copies the packet's get_gold.
    /// </summary>
    private int get_gold;
    public int Get_gold
    {
        get { return get_gold; }
        set { get_gold = value; }
    }

	public ResponseUpdataLvMsg()
    {
		room_id=0;
		table_id=0;
		player_id=0;
		seat_index=0;
		level=0;
	}

	public void setRoomId (int id)
    {
		room_id = id;
	}
	public int getRoomId ()
    {
		return room_id;
	}
	public void setTableId (int id)
    {
		table_id = id;
	}
	public int getTableId ()
    {
		return table_id;
	}
	public void setPlayerId (int id)
    {
		player_id = id;
	}
	public int getPlayerId ()
    {
		return player_id;
	}
	public void setSeatIndex (int index)
    {
		seat_index = index;
	}
	public int getSeatIndex ()
    {
		return seat_index;
	}
	public void setLv (int Lv)
    {
		level = Lv;
	}
	public int getLv ()
    {
		return level;
	}

    #endregion
    /// <summary>
    /// Casts to m_1132_toc; any other type throws InvalidCastException. Copies the level and
    /// get_gold together, so both always come from the same packet.
    /// </summary>
    public override void setData(object obj)
    {
        m_1132_toc pb = (m_1132_toc)obj;

        room_id = pb.room_id;
        table_id = pb.table_id;
        player_id = pb.player_id;
        seat_index = pb.seat_index;
        level = pb.level;
        get_gold = pb.get_gold;
    }
}
