using MyProto;

/// <summary>
/// 玩家举手成功
/// </summary>
public class ResponseUpdataRaiseHandMsg : ResponseMsgBase
{
    #region member
    
	private int room_id;

	private int table_id;

	private int player_id;

	private int seat_index;

	private bool is_raise_hand;

	/// <summary>
	/// is_raise_hand stays false until setData or setIsRaiseHand sets it.
	/// </summary>
	public ResponseUpdataRaiseHandMsg()
    {
		room_id=0;
		table_id=0;
		player_id=0;
		seat_index=0;
		is_raise_hand=false;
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
	public void setIsRaiseHand (bool b)
    {
		is_raise_hand = b;
	}
	public bool getIsRaiseHand ()
    {
		return is_raise_hand;
	}
    #endregion
    /// <summary>
    /// Casts to m_1131_toc; any other type throws InvalidCastException. The flag is taken from the
    /// packet as is, so a false value clears an earlier raised hand.
    /// </summary>
    public override void setData(object obj)
    {
        m_1131_toc pb = (m_1131_toc)obj;

        room_id = pb.room_id;
        table_id = pb.table_id;
        player_id = pb.player_id;
        seat_index = pb.seat_index;
        is_raise_hand = pb.is_raise_hand;

    }
}
