/*
 * Holds a reconnect notice listing dead fish at a table: room, table, player and seat ids plus a
 * list of fish ids. setData copies the four ids from the decoded m_10040_toc. It feeds the fish id
 * list through setFishId, which appends to the list the constructor created.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections.Generic;
public class ResponseReConnectFishDeadMsg :ResponseMsgBase
{
	private int roomId;//场次id
	private int tableId;//桌子号码
	private int player_id;
	private int seat_id;
	private List <int> szfish_id;//死的鱼类型
	public ResponseReConnectFishDeadMsg()
	{
		roomId = 0;
		tableId = 0;
		player_id = 0;
		seat_id = 0;
		szfish_id = new List<int>();
	}
	
	public void setRoomId(int id)
	{
		roomId = id;
	}
	
	public int getRoomId()
	{
		return roomId;
	}

	public void setTableId(int id)
	{
		tableId = id;
	}
	
	public int getTableId()
	{
		return tableId;
	}

	public void setPlayerId(int id)
	{
		player_id = id;
	}
	
	public int getPlayerId()
	{
		return player_id;
	}
	
	public void setSeatId(int id)
	{
		seat_id = id;
	}
	
	public int getSeatId()
	{
		return seat_id;
	}

	/// <summary>
	/// Appends, so a second setData on one instance adds the new ids after the old ones; a null
	/// list throws.
	/// </summary>
	public void setFishId(List <int> list)
	{
		foreach(var i in list)
		{
			szfish_id.Add(i);
		}
	}

	public List<int> getFishId()
	{
		return szfish_id;
	}
	
	public override void setData(System.Object obj)
	{
		MyProto.m_10040_toc	response = (MyProto.m_10040_toc)obj;
		this.roomId = response.roomId;
		this.tableId = response.tableId;
		this.seat_id = response.seat_id;
		this.player_id = response.player_id;
		setFishId(response.szfish_id);
	}
}
