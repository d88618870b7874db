/*
 * Carries a pay order reply as a reason index and a reason string. setData casts the decoded
 * m_534_toc and overwrites both; before that they read 0 and an empty string.
 */
using System;

using UnityEngine;
public class ResponsePayOrderMsg :ResponseMsgBase
{
	private int reason_index;
	private string reason_str;

	public ResponsePayOrderMsg()
	{
		this.reason_index = 0;
		this.reason_str = string.Empty;
	}

	public void setReasonIndex(int index)
	{
		reason_index = index;
	}

	public int getReasonIndex()
	{
		return reason_index;
	}

	public void setReasonStr(string str)
	{
		reason_str = str;
	}

	public string getReasonStr()
	{
		return reason_str;
	}

	public override void setData(System.Object obj)
	{
		MyProto.m_534_toc response = (MyProto.m_534_toc)obj;
		this.reason_index = response.reason_index;
		this.reason_str = response.reason_str;
	}
}
