using MyProto;
/// <summary>
/// 修改炮台倍率数据
/// </summary>
public	class ResponseUpdataGunLvMsg : ResponseMsgBase
{
    #region member
    
	private int roomId;

	private int tableId;

	private int seat_index;

	private int player_id;

	private int gun_lv;

	/// <summary>
	/// Zero until setData or the setters run.
	/// </summary>
	public ResponseUpdataGunLvMsg()
    {
		roomId=0;
		tableId=0;
		seat_index=0;
		player_id=0;
		gun_lv=0;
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
		gun_lv = lv;
	}
	public int getGunLv ()
    {
		return gun_lv;
	}

    #endregion

    /// <summary>
    /// Casts to m_10025_toc; any other type throws InvalidCastException. All five fields are
    /// replaced by the packet's values.
    /// </summary>
    public override void setData(object obj)
    {
        m_10025_toc pb = (m_10025_toc)obj;

        roomId = pb.roomId;
        tableId = pb.tableId;
        seat_index = pb.seat_index;
        player_id = pb.player_id;
        gun_lv = pb.gun_lv;
    }
}
