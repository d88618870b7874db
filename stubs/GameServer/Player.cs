// Stand-in for the game's server: one player's state, kept in memory while the server runs.
using System;
using System.Collections.Generic;

public class Mail
{
	public long m_index;
	public string m_name;
	public string m_msg;
	public DateTime m_time;
	public bool m_read;
	public Dictionary<int, int> m_props = new Dictionary<int, int>();
}

public class Player
{
	static int m_nextId = 10000;
	public static Dictionary<string, Player> m_players = new Dictionary<string, Player>();

	public string m_uid;
	public int m_id;
	public string m_nickName;
	public int m_portraitId;
	public int m_playerType;
	public long m_gold = 100000;
	public long m_diamonds = 100;
	public int m_lottery;
	public long m_exp;
	public int m_level = 1;
	public int m_vip;
	public int m_logonNum;
	public Dictionary<int, int> m_items = new Dictionary<int, int>();    // 背包: 道具id -> 数量
	public List<Mail> m_mails = new List<Mail>();
	public long m_nextMailIndex = 1;
	// 月卡 and recharge come from real money, never granted here.
	public int m_monthCardDays;
	public int m_recharge;
	public bool m_firstCharged;
	public int[] m_boxes = { 1, 0, 0, 0, 0 };    // 商城宝箱 id 1..5
	public DateTime m_miningDay;
	public bool m_huafeiTaken;
	public DateTime m_monthCardTaken;
	public int m_signInDays;
	public DateTime m_signInLast;
	public string m_signature = "";
	public bool m_renamed;
	public string m_phone = "";
	public string m_phoneCode;    // 最近一次发出的短信验证码
	public List<int> m_levelGifts = new List<int>();    // 已领取的等级礼包
	public int m_noviceGuide;    // 新手引导: 1 已完成
	public bool m_noviceGuideRewarded;
	public DateTime m_eggDay;
	public Dictionary<int, int> m_eggHits = new Dictionary<int, int>();    // 砸蛋: 档 -> 今天已砸次数
	public string[] m_address = { "", "", "", "" };    // 夺宝收货地址: 姓名, 省份城市, 地址, 手机
	public string m_smsCode;    // 夺宝: the last code sent to m_smsPhone
	public string m_smsPhone;
	public int m_lotteryScore;    // 房间抽奖: 积分 and fish since the last draw
	public int m_lotteryFish;
	public int m_bombs;    // 全屏炸弹 caught and not yet set off (10034)
	public DateTime m_almsDay;
	public int m_almsUsed;
	public List<int> m_equipments = new List<int>();    // 拥有的炮台皮肤
	public int m_gunId = 1;
	public int m_gunLv = 1;
	public int m_specialGun;    // 特殊炮 (21 the boss cannon) given and not yet fired; 0 none
	public int m_noviceTask = 1;    // 新手任务 id (task.json); 0 once all are done
	public int m_noviceFish;    // its fish caught so far
	public int m_unlockGunLv = Program.EnvInt("GAME_GUN_UNLOCK_LV", 1000);
	public Room m_room;
	public int m_seat;
	public DateTime m_roomActive;    // 最后一次在房间里开炮 (or entering it)
	public DateTime m_dropped;    // when its connection dropped
	public Conn m_conn;
	public DateTime m_loginTime;

	// The first login of a uid makes a new player with a welcome mail.
	public static Player Get(string uid, int playerType, out bool isNew)
	{
		Player player;
		isNew = !m_players.TryGetValue(uid, out player);
		if (isNew)
		{
			player = new Player();
			player.m_uid = uid;
			player.m_id = ++m_nextId;
			player.m_nickName = "玩家" + player.m_id;
			player.m_portraitId = 1;
			player.m_playerType = playerType;
			player.m_lottery = Program.EnvInt("GAME_LOTTERY", 0);    // 奖券 a new player starts with, for tests
			player.m_equipments.Add(player.m_gunId);
			player.m_items[1114] = 3;
			player.m_items[1120] = 12;
			player.AddMail("欢迎", "欢迎来到渔场", 1001, 10000);
			player.AddMail("系统消息", "首次登录赠送钻石", 1003, 20);
			m_players.Add(uid, player);
		}
		return player;
	}

	public void Send(object msg)
	{
		if (m_conn != null)
			m_conn.Send(msg);
	}

	public void AddMail(string name, string msg, int propId, int propNum)
	{
		Mail mail = new Mail();
		mail.m_index = m_nextMailIndex++;
		mail.m_name = name;
		mail.m_msg = msg;
		mail.m_time = DateTime.Now;
		if (propNum > 0)
			mail.m_props[propId] = propNum;
		m_mails.Add(mail);
	}

	public int ItemCount(int propId)
	{
		int num;
		return m_items.TryGetValue(propId, out num) ? num : 0;
	}

	// 道具id 1001 金币, 1002 奖券, 1003 钻石, 1005 经验 (as ItemControls reads them); others go to the backpack.
	public void AddProp(int propId, int num)
	{
		if (propId == 1001)
			m_gold += num;
		else if (propId == 1002)
			m_lottery += num;
		else if (propId == 1003)
			m_diamonds += num;
		else if (propId == 1005)
			m_exp += num;
		else
		{
			m_items[propId] = ItemCount(propId) + num;
			if (m_items[propId] <= 0)
				m_items.Remove(propId);
		}
	}
}
