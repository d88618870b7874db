/*
 * Holds a personal data reply: a success flag, a failure code and text, and stats such as the top
 * fish-hit earning, the best snatch-treasure string, and the month card, extreme gift bag and vip
 * counts. Status fields use get/set methods and the stats use properties, but setData fills every
 * one of them from the decoded m_763_toc in one pass. Before setData they all read 0, false or
 * empty.
 */
using UnityEngine;
using System;
public class ResponsePersonalDataMsg :ResponseMsgBase
{
	private bool is_succ;
	private int fail_index;
	private string fail_reason;
	private int hit_fish_max_earning;
	private string max_snatch_treasure;
	private	int month_card_num;
	private int extreme_gift_bag_num;
	private int vip_num;

	public ResponsePersonalDataMsg()
	{
		is_succ = false;
		fail_index = 0;
		fail_reason = string.Empty;
		hit_fish_max_earning = 0;
		max_snatch_treasure = string.Empty;
		month_card_num = 0;
		// extreme_gift_bag_num is not assigned here and starts at the int default of 0, like the
		// other counters.
		vip_num = 0;
	}

	public int Hit_fish_max_earning
	{
		get{ return hit_fish_max_earning;}
		set{ hit_fish_max_earning = value;}
	}

	public string Max_snatch_treasure
	{
		get{ return max_snatch_treasure;}
		set{ max_snatch_treasure = value;}
	}

	public int Month_card_num
	{
		get{ return month_card_num;}
		set{ month_card_num = value;}
	}

	public int Vip_num
	{
		get{ return vip_num;}
		set{vip_num = value;}
	}

	public int Extreme_gift_bag_num
	{
		get{ return extreme_gift_bag_num;}
		set{extreme_gift_bag_num = value;}
	}

	public void setIsSucc (bool isSucc)
	{
		this.is_succ = isSucc;
	}
	
	public bool getIsSucc ()
	{
		return is_succ;
	}
	
	public void setFailIndex(int failIndex)
	{
		this.fail_index = failIndex;
	}
	
	public int getFailIndex()
	{
		return fail_index;
	}
	
	public void setFailReason(string failReason)
	{
		this.fail_reason = failReason;
	} 
	
	public string getFailReason()
	{
		return fail_reason;
	}

	public override void  setData (System.Object obj)
	{
		// Both status and stat fields are overwritten, so values assigned earlier through the
		// properties do not survive a setData call.
		MyProto.m_763_toc response = (MyProto.m_763_toc)obj;
		is_succ = response.is_succ;
		fail_index= response.fail_index;
		fail_reason = response.fail_reason;
		hit_fish_max_earning = response.hit_fish_max_earning;
		max_snatch_treasure = response.max_snatch_treasure;
		month_card_num = response.month_card_num;
		extreme_gift_bag_num = response.extreme_gift_bag_num;
		vip_num = response.vip_num;
	}
}
