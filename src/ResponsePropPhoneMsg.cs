/*
 * Carries the outcome of a phone-prop request as a success flag, a failure code and a failure
 * text. setData casts the decoded m_638_toc and overwrites all three fields; before that they read
 * false, 0 and empty.
 */
using System;

using UnityEngine;
public class ResponsePropPhoneMsg :ResponseMsgBase
{

	private bool is_succ; //是否成功，true 为成功，false为失败
	private int fail_index; //失败的代码
	private string fail_reason;
	
	public ResponsePropPhoneMsg()
	{
		is_succ = false;
		fail_index = 0;
		fail_reason = string.Empty;
		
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

	
	public override void setData(System.Object obj)
	{
		MyProto.m_638_toc	response = (MyProto.m_638_toc)obj;
		this.is_succ = response.is_succ;
		this.fail_index = response.fail_index;
		this.fail_reason = response.fail_reason;

		
	}
}
