using MyProto;

/// <summary>
/// 推送玩家奖券信息
/// </summary>
public class ResponseUpdataLotteryMsg : ResponseMsgBase
{
    #region member

	private int room_id;

	private int table_id;

	private int player_id;

	private int seat_index;

	private int lottery;

	public ResponseUpdataLotteryMsg()
    {
		room_id=0;
		table_id=0;
		player_id=0;
		seat_index=0;
		lottery=0;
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
	/// <summary>
	/// seat_index has no setter, so only setData can change it from zero.
	/// </summary>
	public int getSeatIndex ()
    {
		return seat_index;
	}
	public void setLottery (int num)
    {
		lottery = num;
	}
	public int getLottery ()
    {
		return lottery;
	}

    #endregion

    /// <summary>
    /// Casts to m_1136_toc; any other type throws InvalidCastException. The lottery value replaces
    /// the stored one rather than adding to it.
    /// </summary>
    public override void setData(object obj)
    {
        m_1136_toc pb = (m_1136_toc)obj;

        room_id = pb.room_id;
        table_id = pb.table_id;
        player_id = pb.player_id;
        seat_index = pb.seat_index;
        lottery = pb.lottery;
    }
}
