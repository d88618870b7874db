/*
 * Holds only a success flag, which setData copies from the decoded m_771_toc and Is_succ exposes.
 */
using UnityEngine;

using System;
public class ResponseNoviceGuildLotteryMsg :ResponseMsgBase
{
	//是否成功
	bool is_succ = false;

	public bool Is_succ
	{
		get{ return is_succ;}
		set{ is_succ = value;}
	}

	public override void setData(System.Object obj)
	{
		MyProto.m_771_toc	response = (MyProto.m_771_toc)obj;
		is_succ = response.is_succ;
	}
}
