/*
 * Holds the seats of a table from the decoded m_1034_toc: room and table ids plus a list of
 * seat_info_in_table entries, named unqualified through the using MyProto directive. setData
 * overwrites the ids and passes the seat list to setSeatList. setSeatList appends each entry by
 * index to the list the constructor created.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using MyProto;
public class ResponseSeatInfosMsg :ResponseMsgBase
{
	private int room_id;
	private int table_id;
	private List<seat_info_in_table> seat_list;

	public ResponseSeatInfosMsg()
	{
		room_id = 0;
		table_id = 0;
		seat_list =  new List<seat_info_in_table>();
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
	
	public void setSeatList(List<MyProto.seat_info_in_table> list)
	{
		// Repeated calls accumulate seats, and a null list throws on list.Count.
		for(int i = 0; i < list.Count; i++)
		{
			seat_list.Add(list[i]);
		}
	}
	
	public List<MyProto.seat_info_in_table> getSeatList()
	{
		return seat_list;
	}

	public override void setData(System.Object obj)
	{
		MyProto.m_1034_toc	response = (MyProto.m_1034_toc)obj;
		room_id = response.room_id;
		table_id = response.table_id;
		setSeatList(response.seat_list);
	}
}
