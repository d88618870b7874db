using MyProto;
/// <summary>
/// 修改炮台倍率数据
/// </summary>
public	class ResponseUpdataGunLvFailMsg : ResponseMsgBase
{
    #region member

	private int roomId;

	private int tableId;

	private int seat_index;

	private int player_id;

	private int er_index;

	private string er_reason;

	/// <summary>
	/// Zero ids and an empty reason mean the getters return defined values before setData runs.
	/// </summary>
	public ResponseUpdataGunLvFailMsg()
    {
		roomId=0;
		tableId=0;
		seat_index=0;
		player_id=0;
		er_index=0;
		er_reason=string.Empty;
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
	public void setGunLv (int lv)
    {
		er_index = lv;
	}
	public int getGunLv ()
    {
		return er_index;
	}
	public void setEr_Reason (string str)
    {
		er_reason = str;
	}
	public string getEr_Reason ()
    {
		return er_reason;
	}

    #endregion
    /// <summary>
    /// Casts to m_10026_toc, so any other packet type throws InvalidCastException. Every field is
    /// overwritten from the packet, including the error index and reason.
    /// </summary>
    public override void setData(object obj)
    {
        m_10026_toc pb = (m_10026_toc)obj;

        roomId = pb.roomId;
        tableId = pb.tableId;
        seat_index = pb.seat_index;
        player_id = pb.player_id;
        er_index = pb.er_index;
        er_reason = pb.er_reason;
    }
}
