using MyProto;

/// <summary>
/// 更新玩家VIP等级
/// </summary>
public class ResponseUpdataVipLvMsg : ResponseMsgBase
{
    #region member
	private int room_id;

	private int table_id;

	private int player_id;

	private int seat_index;

	private int vip;

	/// <summary>
	/// VIP level 0 is the value seen before any packet arrives.
	/// </summary>
	public ResponseUpdataVipLvMsg()
    {
		room_id=0;
		table_id=0;
		player_id=0;
		seat_index=0;
		vip=0;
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
	public void setVip (int vipLv)
    {
		vip = vipLv;
	}
	public int getVip ()
    {
		return vip;
	}

    #endregion
    /// <summary>
    /// Casts to m_1133_toc; any other type throws InvalidCastException. The VIP value replaces the
    /// stored level rather than being compared with it.
    /// </summary>
    public override void setData(object obj)
    {
        m_1133_toc pb = (m_1133_toc)obj;

        room_id = pb.room_id;
        table_id = pb.table_id;
        player_id = pb.player_id;
        seat_index = pb.seat_index;
        vip = pb.vip;

    }
}
