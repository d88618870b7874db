/*
 * Holds the reply to claiming a month card reward. setData casts the received object to
 * MyProto.m_738_toc and copies the success flag, failure fields, goods list and card count.
 */
using System;
using System.Collections.Generic;
using UnityEngine;



public class ResponseMonthCardReceiveMsg : ResponseMsgBase
{
	private bool is_succ;
	private int fail_index;
	/// <summary>
	/// Unlike in the buy and list replies, this is read from the message's own month_card_num
	/// field.
	/// </summary>
	private int month_card_num;
	private string fail_reason;

	private List<MyProto.prop_goods_info_toc> prop_list;

	public ResponseMonthCardReceiveMsg()
	{
		is_succ = false;
		fail_index = 0;
		fail_reason = string.Empty;
		month_card_num = 0;

		prop_list = new List<MyProto.prop_goods_info_toc>();
	}

	public void setIsSucc(bool isSucc)
	{
		is_succ = isSucc;
	}

	public bool getIsSucc()
	{
		return is_succ;
	}

	public void setFailIndex(int failIndex)
	{
		fail_index = failIndex;
	}

	public int getFailIndex()
	{
		return fail_index;
	}

	public void setFailReason(string failReason)
	{
		fail_reason = failReason;
	}

	public string getFailReason()
	{
		return fail_reason;
	}

	public void setMonthCardNum(int index)
	{
		month_card_num = index;
	}

	public int getMonthCardNum()
	{
		return month_card_num;
	}

	public void setPropGoodsInfoTocList(List<MyProto.prop_goods_info_toc> propList)
	{
		// This appends to existing entries. A null argument makes foreach throw
		// NullReferenceException.
		foreach(var tmpInfo in propList)
		{
			prop_list.Add(tmpInfo);
		}
	}
	
	public List<MyProto.prop_goods_info_toc> getPropGoodsInfoTocList()
	{
		return prop_list;
	}

	public override void setData( System.Object obj )
	{
		MyProto.m_738_toc msg = (MyProto.m_738_toc) obj;
		is_succ = msg.is_succ;
		fail_index = msg.fail_index;
		fail_reason = msg.fail_reason;
		// This takes the message's list reference and drops the empty list made in the
		// constructor.
		prop_list = msg.prop_list;
		month_card_num = msg.month_card_num;
	}
}
