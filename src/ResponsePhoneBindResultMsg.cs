/*
 * Carries a phone binding result: a reason index, a reason string and the bound phone number, all
 * copied from the decoded m_303_toc by setData.
 */
using System;

using UnityEngine;
public class ResponsePhoneBindResultMsg :ResponseMsgBase
{
	private int reason_index;
	private string reason_str;
	private string phone_num;

	public ResponsePhoneBindResultMsg()
	{
		// phone_num is not set here, so Phone_num returns null until setData or its setter runs.
		this.reason_index = 0;
		this.reason_str = string.Empty;
	}

	//绑定的电话号码
	public string Phone_num
	{
		get{ return phone_num;}
		set{ phone_num = value;}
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
		MyProto.m_303_toc response = (MyProto.m_303_toc)obj;
		this.reason_index = response.reason_index;
		this.reason_str = response.reason_str;
		this.phone_num = response.phone_num;
	}
}
