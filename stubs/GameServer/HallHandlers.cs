// Stand-in for the game's server: the hall's information screens (announcements, marquee, phone, level gifts, novice guide, share).
using System;
using System.Collections.Generic;
using System.Threading;
using MyProto;

public static class HallHandlers
{
	// 系统公告: 标题, 内容, 发布日期
	static readonly string[][] m_notices =
	{
		new[] { "维护公告", "服务器将于每周一凌晨维护两小时", "2026-12-01" },
		new[] { "新手福利", "完成新手引导即可领取金币和奖券", "2026-12-10" },
	};
	static readonly int[] m_levelGiftLevels = { 5, 10, 20, 30, 40, 50 };
	static Random m_random = new Random();

	public static void Reg()
	{
		Program.Reg(767, Notices);
		Program.Reg(302, PhoneCode);
		Program.Reg(303, PhoneBind);
		Program.Reg(740, (conn, msg) => conn.Send(LevelGiftList()));
		Program.Reg(745, LevelGiftReceive);
		Program.Reg(772, NoviceGuide);
		Program.Reg(523, Share);
	}

	static void Notices(Conn conn, object msg)
	{
		m_767_toc res = new m_767_toc();
		res.is_succ = true;
		res.fail_reason = "";
		foreach (string[] notice in m_notices)
		{
			system_annoncement_info info = new system_annoncement_info();
			info.announcement_title = notice[0];
			info.announcement_content = notice[1];
			DateTime day = DateTime.Parse(notice[2]);
			info.announcement_time = new normal_date();
			info.announcement_time.year = day.Year;
			info.announcement_time.month = day.Month;
			info.announcement_time.day = day.Day;
			res.announcement_list.Add(info);
		}
		conn.Send(res);
	}

	// 跑马灯: 进入大厅 3 秒后 (the hall scene is up by then) 推送最新的公告
	public static void Marquee(Player player)
	{
		new Timer(state => { lock (Program.m_lock) SendMarquee(player); }, null, 3000, Timeout.Infinite);
	}

	static void SendMarquee(Player player)
	{
		m_761_toc res = new m_761_toc();
		res.horse_lamp_type = 3;
		res.continue_count = 1;
		res.announcement = new horse_lamp_announcement();
		res.announcement.content = m_notices[m_notices.Length - 1][1];
		player.Send(res);
	}

	// 短信验证码: no SMS gateway here, so the code goes to the log.
	static void PhoneCode(Conn conn, object msg)
	{
		Player player = conn.m_player;
		player.m_phoneCode = m_random.Next(100000, 1000000).ToString();
		Program.Log("sms " + ((m_302_tos)msg).phone_num + " code " + player.m_phoneCode);
	}

	static void PhoneBind(Conn conn, object msg)
	{
		m_303_tos req = (m_303_tos)msg;
		Player player = conn.m_player;
		m_303_toc res = new m_303_toc();
		if (player.m_phoneCode == null || req.verification_code != player.m_phoneCode)
		{
			res.reason_index = 1;
			res.reason_str = "验证码错误";
		}
		else
		{
			player.m_phone = req.phone_num;
			player.m_phoneCode = null;
			res.reason_str = "";
		}
		res.phone_num = player.m_phone;
		conn.Send(res);
	}

	static m_740_toc LevelGiftList()
	{
		m_740_toc res = new m_740_toc();
		res.is_succ = true;
		res.fail_reason = "";
		return res;
	}

	// 等级礼包: 第 n 级 n x 1000 金币, 每档一次.
	static void LevelGiftReceive(Conn conn, object msg)
	{
		int level = ((m_745_tos)msg).level;
		Player player = conn.m_player;
		m_745_toc res = new m_745_toc();
		if (Array.IndexOf(m_levelGiftLevels, level) < 0)
			res.fail_reason = "没有这个礼包";
		else if (player.m_level < level)
			res.fail_reason = "等级不足";
		else if (player.m_levelGifts.Contains(level))
			res.fail_reason = "礼包已领取";
		else
		{
			player.m_levelGifts.Add(level);
			player.AddProp(1001, level * 1000);
			res.is_succ = true;
			res.fail_reason = "";
			res.prop_list.Add(Prop(1001, level * 1000));
		}
		res.fail_index = res.is_succ ? 0 : 1;
		conn.Send(res);
	}

	// 新手引导: 走完第一部分(info 0)奖励一次并推送 771 打开第二部分; 拜码头(info 1)结束引导.
	static void NoviceGuide(Conn conn, object msg)
	{
		Player player = conn.m_player;
		m_772_toc res = new m_772_toc();
		if (((m_772_tos)msg).info == 1)
		{
			player.m_noviceGuide = 1;
			res.is_succ = true;
			res.fail_reason = "";
		}
		else if (player.m_noviceGuideRewarded)
			res.fail_reason = "新手奖励已领取";
		else
		{
			player.m_noviceGuideRewarded = true;
			player.AddProp(1001, 5000);
			player.AddProp(1002, 5);
			m_771_toc lottery = new m_771_toc();
			lottery.is_succ = true;
			conn.Send(lottery);
			res.is_succ = true;
			res.fail_reason = "";
			res.prop_list.Add(Prop(1001, 5000));
			res.prop_list.Add(Prop(1002, 5));
		}
		res.fail_index = res.is_succ ? 0 : 1;
		res.lottery = player.m_lottery;
		conn.Send(res);
	}

	// 分享: 下载地址和二维码都指向本服务器的 HTTP 端口, 带上玩家 id 作为推荐人.
	static void Share(Conn conn, object msg)
	{
		m_523_toc res = new m_523_toc();
		res.game_download_url = "http://127.0.0.1:" + Program.m_httpPort + "/download?from=" + conn.m_player.m_id;
		res.game_qrcode_url = "http://127.0.0.1:" + Program.m_httpPort + "/qrcode?from=" + conn.m_player.m_id;
		conn.Send(res);
	}

	static prop_goods_info_toc Prop(int propId, int num)
	{
		prop_goods_info_toc prop = new prop_goods_info_toc();
		prop.prop_id = propId;
		prop.prop_type = 1;
		prop.prop_num = num;
		return prop;
	}
}
