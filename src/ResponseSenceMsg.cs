/*
 * Holds a scene reply for one table: room id, table id and scene id, all overwritten by setData
 * from the decoded m_10010_toc. The scene id is written by setSenceId but read by getSceneId, so
 * the two names are spelled differently.
 */
using UnityEngine;
using System;
using MyProto;
public class ResponseSenceMsg :ResponseMsgBase
{
	private int roomId;
	private	int tableId;
	private int scence_id;
	
	public ResponseSenceMsg()
	{
		roomId = 0;
		tableId = 0;
		scence_id = 0;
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

	public void setSenceId(int id)
	{
		scence_id = id;
	}

	public int getSceneId()
	{
		return scence_id;
	}

	public override void setData(System.Object obj)
	{
		MyProto.m_10010_toc	response = (MyProto.m_10010_toc)obj;
		roomId = response.roomId;
		tableId = response.tableId;
		scence_id = response.scence_id;
	}
}
