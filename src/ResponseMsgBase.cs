//自定义响应协议的基类类,子类通过继承或实现填充协议对应的内容
using UnityEngine;
using System;

/// <summary>
/// Base for every reply object: a decoder hands the raw message to setData, and screens read the
/// copied fields through the getters.
/// </summary>
public class ResponseMsgBase
{
	private int m_Type;//协议类型
	private int m_ActionId;//动作ID
	
	public ResponseMsgBase()
	{
		m_Type =0;
		m_ActionId= 0;
	}

	public void setType(int type)
	{
		m_Type = type;
	}

	public int getType()
	{
		return m_Type;
	}

	public void setActionId(int id)
	{
		m_ActionId = id;
	}

	public int  getActionId()
	{
		return m_ActionId;
	}

	/// <summary>
	/// Each subclass casts obj to its own message type, so passing another message type throws
	/// InvalidCastException.
	/// </summary>
	public virtual void setData(System.Object obj)
	{}

	/// <summary>
	/// Subclasses here override only setData, so getData returns null for all of them.
	/// </summary>
	public virtual System.Object getData()
	{
		return null;
	}
}
