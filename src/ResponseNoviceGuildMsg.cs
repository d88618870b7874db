/*
 * Holds the novice guide reward reply: a success flag, a failure code and text, a lottery count
 * and the prize prop list. setData copies the scalars from m_772_toc and hands the prize list to
 * setPropList. setPropList adds each item to the list the constructor created.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class ResponseNoviceGuildMsg :ResponseMsgBase
{
	bool is_succ;
	int fail_index;
	//描述
	string fail_reason;
	//领取抽奖的次数
	int lottery;
	//奖品
	List<MyProto.prop_goods_info_toc> prop_list;
	public ResponseNoviceGuildMsg()
	{
		is_succ = false;
		fail_index = 0;
		fail_reason = string.Empty;
		lottery = 0;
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

	public void setLottery(int index)
	{
		lottery = index;
	}

	public int getLottery()
	{
		return lottery;
	}

	/// <summary>
	/// Sets the prop list.
	/// </summary>
	/// <param name="list">List.</param>
	public void  setPropList(List<MyProto.prop_goods_info_toc> list)
	{
		// Items are appended to the existing list, so repeated calls accumulate entries instead of
		// replacing them; a null list throws.
		foreach(var item in list)
		{
			this.prop_list.Add(item);
		}
	}

	/// <summary>
	/// Gets the prop list.
	/// </summary>
	public List<MyProto.prop_goods_info_toc> getPropList()
	{
		return prop_list;
		
	}
	
	public override void setData(System.Object obj)
	{
		MyProto.m_772_toc	response = (MyProto.m_772_toc)obj;
		is_succ = response.is_succ;
		fail_index = response.fail_index;
		fail_reason = response.fail_reason;
		lottery = response.lottery;
		// prop_list keeps its own list object, and only the items of response.prop_list are added
		// to it.
		setPropList(response.prop_list);
	}
}
