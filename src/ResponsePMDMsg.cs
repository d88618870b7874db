/*
 * Holds a horse-lamp broadcast reply: its type, a continue count, and three MyProto payload
 * objects for fish, snatch and announcement. The constructor fills each payload with a new
 * instance, so the getters return non-null objects before setData runs. setData then overwrites
 * all five fields from the decoded m_761_toc, storing the message's payload objects themselves
 * rather than copies.
 */
using UnityEngine;
using System;

public class ResponsePMDMsg :ResponseMsgBase
{
	private int horse_lamp_type;
	private int continue_count;
	private MyProto.horse_lamp_fish fish;
	private MyProto.horse_lamp_snatch snatch;
	private MyProto.horse_lamp_announcement announcement;
	
	public ResponsePMDMsg()
	{
		horse_lamp_type = 0;
		continue_count = 0;
		fish = new MyProto.horse_lamp_fish();
		snatch = new MyProto.horse_lamp_snatch();
		announcement = new MyProto.horse_lamp_announcement();
	}
	
	public void setHorseLampType(int id)
	{
		horse_lamp_type = id;
	}
	
	public int getHorseLampType()
	{
		return horse_lamp_type;
	}
	
	public void setContinueCount(int id)
	{
		continue_count = id;
	}
	
	public int getContinueCount()
	{
		return continue_count;
	}

	public void SetHorseLampFish(MyProto.horse_lamp_fish item)
	{
		fish = item;
	}
	
	public MyProto.horse_lamp_fish GetHorseLampFish()
	{
		return fish;
	}

	public void SetHorseLampSnatch(MyProto.horse_lamp_snatch item)
	{
		snatch = item;
	}
	
	public MyProto.horse_lamp_snatch GetHorseLampSnatch()
	{
		return snatch;
	}
	
	public void SetHorseLampAnnouncement(MyProto.horse_lamp_announcement item)
	{
		announcement = item;
	}
	
	public MyProto.horse_lamp_announcement GetHorseLampAnnouncement()
	{
		return announcement;
	}
	
	public override void setData(System.Object obj)
	{
		MyProto.m_761_toc	response = (MyProto.m_761_toc)obj;
		// Payloads become shared with the response, so if the decoded message holds null for one
		// of them, its getter returns null afterward.
		this.horse_lamp_type = response.horse_lamp_type;
		this.continue_count = response.continue_count;
		this.fish = response.fish;
		this.snatch = response.snatch;
		this.announcement = response.announcement;
	}
}
