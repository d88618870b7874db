using MyProto;
/// <summary>
/// 使用道具卡失败返回
/// </summary>
public	class ResponseUsePropCardFailMsg : ResponseMsgBase
{
    #region member

	private int roomId;

	private int tableId;

	private int seat_index;

	private int player_id;

	private int card_type;

	private int er_index;

	private string er_reason;

	/// <summary>
	/// The card type and error fields start at zero and the reason starts as an empty string, so a
	/// message read before setData carries no failure details.
	/// </summary>
	public ResponseUsePropCardFailMsg()
    {
		roomId=0;
        tableId = 0;
        seat_index = 0;
        player_id = 0;
        card_type = 0;
        er_index = 0;
        er_reason = string.Empty;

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
	public void setCardType (int type)
    {
		card_type = type;
	}
	public int getCardType ()
    {
		return card_type;
	}
	public void setErIndex (int index)
    {
		er_index = index;
	}
	public int getErIndex ()
    {
		return er_index;
	}
	public void setErReason (string res)
    {
		er_reason = res;
	}
	public string getErReason ()
    {
		return er_reason;
	}

    #endregion
    /// <summary>
    /// Casts to m_10031_toc; any other type throws InvalidCastException. er_index and er_reason
    /// carry the server's failure code and text, and card_type names the card that was refused.
    /// </summary>
    public override void setData(object obj)
    {
        m_10031_toc pb = (m_10031_toc)obj;

        roomId = pb.roomId;
        tableId = pb.tableId;
        seat_index = pb.seat_index;
        player_id = pb.player_id;
        er_index = pb.er_index;
        er_reason = pb.er_reason;
        card_type = pb.card_type;
    }
}
