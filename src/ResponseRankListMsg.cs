/*
 * Holds a ranking list reply: a success flag, a failure code and text, and four lists of
 * MyProto.ranking_list_info for gold, lottery, recharge and fish hits. The constructor gives each
 * list an empty instance, and the set methods append entries to whatever list a field holds.
 * setData replaces all four list references with those of the decoded m_773_toc. Order therefore
 * matters: entries appended before setData are discarded, while entries appended after it go into
 * the response's own lists.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
public class ResponseRankListMsg :ResponseMsgBase
{
	private bool is_succ;
	private int fail_index;
	private string fail_reason;
	private List<MyProto.ranking_list_info> gold_ranking;
	private List<MyProto.ranking_list_info> lottery_ranking;
	private List<MyProto.ranking_list_info> recharge_ranking;
	private List<MyProto.ranking_list_info> hit_fish_ranking;

	public ResponseRankListMsg()
	{
		is_succ = false;
		fail_index = 0;
		fail_reason = string.Empty;
		gold_ranking = new List<MyProto.ranking_list_info>();
		lottery_ranking = new List<MyProto.ranking_list_info>();
		recharge_ranking = new List<MyProto.ranking_list_info>();
		hit_fish_ranking = new List<MyProto.ranking_list_info>();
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

	/// <summary>
	/// Appends each entry, and a null list throws; the other three ranking set methods behave the
	/// same way on their own fields.
	/// </summary>
	public void setGoldRankingList(List<MyProto.ranking_list_info> propList)
	{
		foreach(var item in propList)
		{
			this.gold_ranking.Add(item);
		}
	}

	public List<MyProto.ranking_list_info> getGoldRankingList()
	{
		return gold_ranking;
	}

	public void setLotteryRankingList(List<MyProto.ranking_list_info> propList)
	{
		foreach(var item in propList)
		{
			this.lottery_ranking.Add(item);
		}
	}
	
	public List<MyProto.ranking_list_info> getLotteryRankingList()
	{
		return lottery_ranking;
	}

	public void setRechargeRankingList(List<MyProto.ranking_list_info> propList)
	{
		foreach(var item in propList)
		{
			this.recharge_ranking.Add(item);
		}
	}
	
	public List<MyProto.ranking_list_info> getRechargeRankingList()
	{
		return recharge_ranking;
	}

	public void setHitFishRankingList(List<MyProto.ranking_list_info> propList)
	{
		foreach(var item in propList)
		{
			this.hit_fish_ranking.Add(item);
		}
	}
	
	public List<MyProto.ranking_list_info> getHitFishRankingList()
	{
		return hit_fish_ranking;
	}

	public override void setData(System.Object obj)
	{
		MyProto.m_773_toc	response = (MyProto.m_773_toc)obj;
		is_succ = response.is_succ;
		fail_index = response.fail_index;
		fail_reason = response.fail_reason;
		// This is a reference assignment, not a copy, so the getters return the decoded message's
		// lists, and if one of them is null its getter returns null.
		gold_ranking 	= response.gold_ranking;
		lottery_ranking = response.lottery_ranking;
		recharge_ranking= response.recharge_ranking;	
		hit_fish_ranking= response.hit_fish_ranking;	
	}
}
