//房间信息－返回协议
using System;
using UnityEngine;
public class ResponseRoomInfoMsg :ResponseMsgBase
{
	private int room_type;//场次类型
	private int room_id;//场次id
	private string room_name;//场次名称
	
	public ResponseRoomInfoMsg()
	{
		room_type = 0;
		room_id = 0;
		// room_name starts empty rather than null, so getRoomName returns a non-null value before
		// setData runs.
		room_name = string.Empty;
	}

	public void setRoomType(int type)
	{
		room_type = type;
	}

	public int getRoomType()
	{
		return room_type;
	}

	public void setRoomId(int id)
	{
		room_id = id;
	}
	
	public int getRoomId()
	{
		return room_id;
	}

	public void setRoomName(string name)
	{
		room_name = name;
	}

	public string getRoomName()
	{
		return room_name;
	}
	
	public override void setData(System.Object obj)
	{
		// Copies the id, type and name from the decoded m_801_toc, the same message type
		// ResponseRoomInfosMsg stores in its list; a null or differently typed obj throws.
		MyProto.m_801_toc response = (MyProto.m_801_toc)obj;
		room_id = response.room_id;
		room_type = response.room_type;
		room_name = response.room_name;
		
	}
}
