/*
 * Holds the result of a raise-hand request at a table: room, table, player and seat identifiers, a
 * success flag and a reason string. setData casts the decoded m_1122_toc and copies all six
 * fields, and the get/set pairs let callers read or patch single values. The success accessors
 * here are setIsSuc and getIsSuc, spelled with one c.
 */
using UnityEngine;
using System;
public class ResponseRaiseHandResultMsg :ResponseMsgBase
{
	private int room_id;
	private int table_id;
	private bool is_succ;
	private int player_id;
	private int seat_index;
	private string reason;

	public ResponseRaiseHandResultMsg()
	{
		room_id = 0;
		table_id = 0;
		is_succ = false;
		player_id = 0;
		seat_index = 0;
		reason = string.Empty;
	}

	public void setRoomId(int id)
	{
		room_id = id;
	}

	public int getRoomId()
	{
		return room_id;
	}

	public void setTableId(int id)
	{
		table_id = id;
	}

	public int getTableId()
	{
		return table_id;
	}

	public void setIsSuc(bool isSuc)
	{
		is_succ = isSuc;
	}

	public bool getIsSuc()
	{
		return is_succ;
	}

	public void setReason(string res)
	{
		reason = res;
	}

	public string getReason()
	{
		return reason;
	}

	public void setPlayerId(int id)
	{
		player_id = id;
	}

	public int getPlayerId()
	{
		return player_id;
	}
	
	public void setSeatIndex(int index)
	{
		seat_index = index;
	}
	
	public int getSeatIndex()
	{
		return seat_index;
	}

	public override void setData(System.Object obj)
	{
		MyProto.m_1122_toc response = (MyProto.m_1122_toc)obj;
		room_id = response.room_id;
		table_id = response.table_id;
		is_succ = response.is_succ;
		player_id = response.player_id;
		seat_index = response.seat_index;
		reason = response.reason;
	}
}
