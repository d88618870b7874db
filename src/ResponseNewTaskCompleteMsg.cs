/*
 * Wraps the reply to completing a novice task: a success flag, a failure code and text, plus the
 * list of prop goods granted. setData copies the three scalar fields from m_755_toc. It then
 * routes the prop list through setPropList, so the items are added to the list created in the
 * constructor.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class ResponseNewTaskCompleteMsg :ResponseMsgBase
{

	private bool is_succ;
	private int fail_index;
	private string fail_reason;
	private List<MyProto.prop_goods_info_toc> prop_list;
	
	public ResponseNewTaskCompleteMsg()
	{
		is_succ = false;
		fail_index = 0;
		fail_reason = string.Empty;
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
	
	/// <summary>
	/// Appends rather than replaces, so calling this or setData twice on one instance leaves both
	/// batches in prop_list; a null list throws.
	/// </summary>
	public void  setPropList(List<MyProto.prop_goods_info_toc> list)
	{
		foreach(var item in list)
		{
			this.prop_list.Add(item);
		}
	}
	
	public List<MyProto.prop_goods_info_toc> getPropList()
	{
		return prop_list;
		
	}
	
	public override void setData(System.Object obj)
	{
		MyProto.m_755_toc	response = (MyProto.m_755_toc)obj;
		is_succ = response.is_succ;
		fail_index = response.fail_index;
		fail_reason = response.fail_reason;
		
		setPropList(response.prop_list);
	}
}
