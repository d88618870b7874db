/*
 * Holds the client-side result of a name change reply: a success flag, a failure code and text,
 * and the nickname. setData casts the decoded m_764_toc and copies those four fields, overwriting
 * whatever the constructor or setters stored. Before any call the fields read false, 0 and empty
 * strings.
 */
using UnityEngine;
using System;

public class ResponseNameChangeMsg :ResponseMsgBase
{
	private bool is_succ;
	private int fail_index;
	private string fail_reason;
	private string nick;

	public ResponseNameChangeMsg()
	{
		is_succ = false;
		fail_index = 0;
		fail_reason = string.Empty;
		nick = string.Empty;
	}

	public void setIsSucc(bool isSuc)
	{
		is_succ = isSuc;
	}
	
	public bool getIsSucc()
	{
		return is_succ;
	}
	
	public void setFailIndex(int index)
	{
		fail_index = index;
	}
	
	public int getFailIndex()
	{
		return fail_index;
	}
	
	public void setFailReason(string str)
	{
		fail_reason = str;
	}
	
	public string getFailReason()
	{
		return fail_reason;
	}

	public void setNick(string nick)
	{
		this.nick = nick;
	}
	
	public string getNick()
	{
		return nick;
	}
	
	public override void setData(System.Object obj)
	{
		// A null or differently typed obj throws here, before any field changes.
		MyProto.m_764_toc response = (MyProto.m_764_toc)obj;
		is_succ = response.is_succ;
		fail_index = response.fail_index;
		fail_reason = response.fail_reason;
		this.nick = response.nick;
	}
}
