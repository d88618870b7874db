//房间信息－返回协议
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections.Generic;
public class ResponseRoomInfosMsg :ResponseMsgBase
{
	private List<MyProto.m_801_toc> v_room_info_list;//房间列表
	
	public ResponseRoomInfosMsg()
	{
		v_room_info_list = new List<MyProto.m_801_toc>();
	}
	
	public void setRoomInfoList(List<MyProto.m_801_toc> list)
	{
		// Adds each m_801_toc entry in order to the existing list, so repeated calls accumulate; a
		// null list throws.
		for(int i = 0; i < list.Count; i++)
		{
			v_room_info_list.Add(list[i]);
		}
	}

	public List<MyProto.m_801_toc> getRoomInfoList()
	{
		return v_room_info_list;
	}

	public override void setData(System.Object obj)
	{
		MyProto.m_802_toc	response = (MyProto.m_802_toc)obj;
		// The list object itself is kept, and only the response's entries are appended to it.
		setRoomInfoList(response.v_room_info_list);			
	}
}
