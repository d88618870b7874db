using MyProto;
/// <summary>
/// 使用道具卡成功
/// </summary>
public	class ResponseUsePropCardSucMsg : ResponseMsgBase
{
    #region member

	private int roomId;

	private int tableId;

	private int seat_index;

	private int player_id;

	private int card_type;

    private int card_count;

	/// <summary>
	/// Count and type start at zero until a packet is applied.
	/// </summary>
	public ResponseUsePropCardSucMsg()
    {
		roomId=0;
        tableId = 0;
        seat_index = 0;
        player_id = 0;
        card_type = 0;
        card_count = 0;
	}


	public void setRoomId (int id)
    {
		roomId = id;
	}
	public int getRoomId ()
    {
		return roomId;
	}
	public void setTableId (int id)
    {
		tableId = id;
	}
	public int getTableId ()
    {
		return tableId;
	}
	public void setSeatIndex (int index)
    {
		seat_index = index;
	}
	public int getSeatIndex ()
    {
		return seat_index;
	}
	public void setPlayerId (int id)
    {
		player_id = id;
	}
	public int getPlayerId ()
    {
		return player_id;
	}
	public void setCardType (int tp)
    {
		card_type = tp;
	}
	public int getCardType ()
    {
		return card_type;
	}
	public void setCardCount (int count)
    {
		card_count = count;
	}
	public int getCardCount ()
    {
		return card_count;
	}

    #endregion
    /// <summary>
    /// Casts to m_10030_toc; any other type throws InvalidCastException. card_count is the packet's
    /// value, not a delta, so it replaces the stored count.
    /// </summary>
    public override void setData(object obj)
    {
        m_10030_toc pb = (m_10030_toc)obj;

        roomId = pb.roomId;
        tableId = pb.tableId;
        seat_index = pb.seat_index;
        player_id = pb.player_id;
        card_type = pb.card_type;
        card_count = pb.card_count;
    }
}
