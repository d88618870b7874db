/*
 * Unpacks one seat's player details from the decoded m_1080_toc: room, table and seat ids, player
 * id, nickname, portrait id, level, vip, experience, gold and lottery. setData overwrites all
 * eleven fields in one pass, and the get/set pairs let callers read or patch single values. The
 * same m_1080_toc entries arrive in bulk through ResponseSeatInfoListMsg, so one of its list items
 * can be passed to setData here.
 */
using UnityEngine;
using System;

public class ResponseSeatInfoMsg :ResponseMsgBase
{
	private int room_id;//场次Id
	private int table_id;//台桌Id
	private int seat_id;//座位号
	private int player_id;//玩家id
	private string nick_name;//昵称
	private int portrait_id;//头像Id
	private int level;//等级
	private int vip;//Vip
	/// <summary>
	/// experience and gold are stored as float, which cannot represent every whole number above
	/// 2^24 (16,777,216) exactly.
	/// </summary>
	private float experience;//经验值
	private float gold;//金币
	private int lottery;//奖券


	public ResponseSeatInfoMsg()
	{
		room_id = 0;
		table_id = 0;
		seat_id = 0;
		player_id = 0;
		nick_name = string.Empty;
		portrait_id = 0;
		level = 0;
		vip = 0;
		experience = 0;
		gold = 0;
		lottery = 0;
	}
	
	public void setRoomId(int id)
	{
		room_id = id;
	}
	
	public int getRoomId()
	{
		return room_id;
	}

	public void setTableId(int id)
	{
		table_id = id;
	}

	public int getTableId()
	{
		return table_id;
	}

	public void setSeatId(int id)
	{
		seat_id = id;
	}

	public int getSeatId()
	{
		return seat_id;
	}

	public void setPlayerId(int id)
	{
		player_id = id;
	}
	
	public int getPlayerId()
	{
		return player_id;
	}

	public void setNickName(string name)
	{
		nick_name = name;
	}
	
	public string getNickName()
	{
		return nick_name;	
	}	

	public void setPortraitId(int id)
	{
		portrait_id = id;
	}
	
	public int getPortraitId()
	{
		return portrait_id;
	}	

	public void setLevel(int lv)
	{
		level = lv;
	}
	
	public int getLevel()
	{
		return level;
	}

	public void setVip(int vipLv)
	{
		vip = vipLv;
	}
	
	public int getVip()
	{
		return vip;
	}	

	public void setExperience(float exp)
	{
		experience = exp;
	}
	
	public float getExperience()
	{
		return experience;
	}		
		
	public void setGold(float Gold)
	{
		gold = Gold;
	}

	public float getGold()
	{
		return gold;
	}
	
	public void setLottery(int num)
	{
		lottery = num;
	}

	/// <summary>
	/// Getter for lottery; its name is getLotteryd, not getLottery.
	/// </summary>
	public int getLotteryd()
	{
		return lottery;
	}


    public override void setData(System.Object obj)
    {
        // A null or differently typed obj throws before any field changes.
        MyProto.m_1080_toc response = (MyProto.m_1080_toc)obj;
		this.room_id = response.room_id;
	    this.table_id = response.table_id;
		this.seat_id = response.seat_id;
	    this.player_id = response.player_id;
	    this.nick_name = response.nick_name;
        this.portrait_id = response.portrait_id;
        this.level = response.level;
        this.vip = response.vip;
        this.experience = response.experience;
        this.gold = response.gold;
        this.lottery = response.lottery ;
		
    }
}
