/*
 * Carries a payment result as a reason index and a reason string, both overwritten by setData from
 * the decoded m_535_toc. Until then they hold 0 and an empty string.
 */
using System;

using UnityEngine;
public class ResponsePayResultMsg :ResponseMsgBase
{
	private int reason_index;
	private string reason_str;
	
	public ResponsePayResultMsg()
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
		MyProto.m_535_toc response = (MyProto.m_535_toc)obj;
		this.reason_index = response.reason_index;
		this.reason_str = response.reason_str;
	}
}
