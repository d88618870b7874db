/*
 * Holds a table's seat list: room and table ids plus a list of m_1080_toc entries, the same
 * message ResponseSeatInfoMsg unpacks for a single seat. setData copies the ids from the decoded
 * m_1082_toc and appends its seat entries through setSeatInfoList.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class ResponseSeatInfoListMsg :ResponseMsgBase
{
	private int room_id;
	private int table_id;
	//构建座位协议－列表格式
	private List<MyProto.m_1080_toc> v_seat_info_list;

	public ResponseSeatInfoListMsg()
	{
		room_id = 0;
		table_id = 0;
		v_seat_info_list = new List<MyProto.m_1080_toc>();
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

	public void setSeatInfoList(List<MyProto.m_1080_toc> list)
	{
		// Appends each seat, so repeated calls accumulate seats; a null list throws.
		foreach(var item in list)
		{
			v_seat_info_list.Add(item);
		}
	}
	
	public List<MyProto.m_1080_toc> getSeatInfoList()
	{
		return v_seat_info_list;
	}
	
	public override void setData(System.Object obj)
	{
		MyProto.m_1082_toc	response = (MyProto.m_1082_toc)obj;
		room_id = response.room_id;
		table_id = response.table_id;
		setSeatInfoList(response.v_seat_info_list);
	}
}
