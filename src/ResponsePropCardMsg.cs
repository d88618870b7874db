//道具卡，返回所有的道具卡数量
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections.Generic;
public class ResponsePropCardMsg :ResponseMsgBase
{
	private int roomId;//场次id
	private int tableId;//桌子号码
	private int seat_index;//座位应该
	private int player_id;//哪位玩家
	/// <summary>
	/// Starts as an empty list; setVPropCardList appends to whichever list this field currently
	/// references.
	/// </summary>
	private	List<MyProto.prop_card_toc> v_prop_card;//返回
	public ResponsePropCardMsg()
	{
		roomId = 0;
		tableId = 0;
		seat_index = 0;
		player_id = 0;
		v_prop_card = new List<MyProto.prop_card_toc>();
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

	public void setSeatIndex(int index)
	{
		seat_index = index;
	}

	public int getSeatIndex()
	{
		return seat_index;
	}

	public void setPlayerId(int id)
	{
		player_id = id;
	}
	
	public int getPlayerId()
	{
		return player_id;
	}
	
	/// <summary>
	/// Appends each card to the current list rather than replacing it, and a null list throws.
	/// After setData, the appended items land in the response's own list.
	/// </summary>
	public void setVPropCardList(List<MyProto.prop_card_toc> list)
	{
		foreach(var item in list)
		{
			this.v_prop_card.Add(item);
		}
	}

	public List<MyProto.prop_card_toc> getVPropCardList()
	{
		return v_prop_card;
		
	}
	
	public override void setData(System.Object obj)
	{
		MyProto.m_10037_toc	response = (MyProto.m_10037_toc)obj;
		this.roomId = response.roomId;
		this.tableId = response.tableId;
		this.seat_index = response.seat_index;
		this.player_id = response.player_id;
		// Replaces the list reference with the decoded message's list, so cards added earlier
		// through setVPropCardList are dropped and the caller now shares that list with the
		// response object.
		this.v_prop_card = response.v_prop_card;
	}
}
