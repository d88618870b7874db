/*
 * Holds a sell-prop reply: a success flag, a failure code and text, a prop id and count, and a
 * list of prop goods. setData copies the status fields from the decoded m_610_toc and replaces
 * prop_list with the message's own list. It leaves prop_id and prop_num untouched, so they keep
 * what the constructor or their setters stored.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ResponseSellPropMsg :ResponseMsgBase
{

	private bool is_succ;
	private int fail_index;
	private string fail_reason;
	private int prop_id;
	private int prop_num;
	private List<MyProto.prop_goods_info_toc> prop_list;
	
	public ResponseSellPropMsg()
	{
		is_succ = false;
		fail_index = 0;
		fail_reason = string.Empty;
		prop_id = 0;
		prop_num = 0;
		prop_list = new List<MyProto.prop_goods_info_toc>();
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

	public void setPropId(int id)
	{
		prop_id = id;
	}

	public int getPropId()
	{
		return prop_id;
	}

	public void setPropNum(int num)
	{
		prop_num = num;
	}

	public int getPropNum()
	{
		return prop_num;
	}
	
	/// <summary>
	/// Appends to whichever list prop_list currently references, which after setData is the
	/// response's list; a null argument throws.
	/// </summary>
	public void setPropGoodsInfoTocList(List<MyProto.prop_goods_info_toc> propList)
	{
		foreach(var item in propList)
		{
			this.prop_list.Add(item);
		}
	}
	
	public List<MyProto.prop_goods_info_toc> getPropGoodsInfoTocList()
	{
		return prop_list;
		
	}
	
	public override void setData(System.Object obj)
	{
		MyProto.m_610_toc	response = (MyProto.m_610_toc)obj;
		this.is_succ = response.is_succ;

		this.fail_index = response.fail_index;
		this.fail_reason = response.fail_reason;

		this.prop_list = response.prop_list;
	}
}
