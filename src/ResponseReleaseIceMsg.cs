//解冻返回协议
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections.Generic;
public class ResponseReleaseIceMsg :ResponseMsgBase
{
	private int roomId;//场次id
	private int tableId;//桌子号码
	private List <int> szfish_id;//解冻的鱼类型

	public ResponseReleaseIceMsg()
	{
		roomId = 0;
		tableId = 0;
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

	/// <summary>
	/// Appends each id to the list made in the constructor, so ids from repeated calls accumulate;
	/// a null list throws.
	/// </summary>
	public void setSzfishId(List<int> list)
	{
		foreach(var id in list)
		{
			szfish_id.Add(id);
		}


	}

	public List<int> getSzfishId()
	{
		return szfish_id;
		
	}
	
	public override void setData(System.Object obj)
	{
		MyProto.m_10033_toc	response = (MyProto.m_10033_toc)obj;
		roomId = response.roomId;
		tableId = response.tableId;
		// The room and table ids are overwritten, but the fish ids go through setSzfishId and are
		// added after any ids already held.
		setSzfishId(response.szfish_id);

	}
}
