/*
 * Holds a reconnect reply as a reason index and a reason string. setData casts the decoded
 * m_269_toc and overwrites both; until it runs they read 0 and an empty string.
 */
using System;

using UnityEngine;
public class ResponseReconnectMsg :ResponseMsgBase
{
	private int reason_index; //reason索引
	private string reason_str; //具体的reason,如果服务器得到的数据正确就返回空的字符串，否则返回具体的错误原因
	//构造函数
	public ResponseReconnectMsg()
	{
		reason_index = 0;
		reason_str = string.Empty;
	}

	//设置，获得reason_index, reason_str的值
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
	//返回数据结合
	public override void setData(System.Object obj)
	{
		// A null or wrongly typed obj throws here.
		MyProto.m_269_toc response = (MyProto.m_269_toc)obj;
		this.reason_index = response.reason_index;
		this.reason_str = response.reason_str;
	}
}
