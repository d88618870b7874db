// Stand-in for the game's server: login, reconnect, kick, heartbeat and the player's profile.
using System;
using System.Collections.Generic;
using System.Threading;
using MyProto;

public static class LoginHandlers
{
	public static void Reg()
	{
		Program.Reg(40, (conn, msg) => conn.Send(new m_40_toc()));
		Program.Reg(305, (conn, msg) => Login(conn, ((m_305_tos)msg).str_uid, 3));
		Program.Reg(300, (conn, msg) => Login(conn, ((m_300_tos)msg).str_code, 2));
		Program.Reg(265, (conn, msg) => Login(conn, ((m_265_tos)msg).machine_code, 0));
		Program.Reg(268, Reconnect);
		Program.Reg(280, Logout);
		Program.Reg(519, (conn, msg) => conn.Send(UserInfos(conn.m_player)));
		Program.Reg(520, (conn, msg) =>
		{
			conn.Send(HallInfo(conn.m_player));
			HallHandlers.Marquee(conn.m_player);
		});
	}

	public static cut_recome_maro Maro()
	{
		cut_recome_maro maro = new cut_recome_maro();
		maro.max_sign_val = 5;
		maro.min_sign_val = 1;
		maro.dida_period = 1000;
		maro.recome_over_time = 20000;
		maro.connect_over_time_when_sock_closed = 30000;
		return maro;
	}

	// The uid names the player: its first login makes a new one, a second login of it kicks the first connection.
	static void Login(Conn conn, string uid, int playerType)
	{
		if (string.IsNullOrEmpty(uid))
		{
			m_262_toc fail = new m_262_toc();
			fail.fail_reason_index = 1;
			fail.fail_reason_str = "账号为空，登录失败";
			conn.Send(fail);
			return;
		}
		bool isNew;
		Player player = Player.Get(uid, playerType, out isNew);
		Attach(conn, player);
		RoomHandlers.Leave(player);
		player.m_logonNum++;

		m_263_toc res = new m_263_toc();
		res.account = player.m_uid;
		res.nick_name = player.m_nickName;
		res.portrait_id = player.m_portraitId;
		res.phone_num = "";
		res.level = player.m_level;
		res.vip = player.m_vip;
		res.experience = player.m_exp;
		res.gold = player.m_gold;
		res.lottery = player.m_lottery;
		res.maro = Maro();
		conn.Send(res);
	}

	static void Attach(Conn conn, Player player)
	{
		if (player.m_conn != null && player.m_conn != conn)
			Kick(player, "您的账号在别处登录");
		if (conn.m_player != null && conn.m_player != player)
		{
			RoomHandlers.Leave(conn.m_player);
			conn.m_player.m_conn = null;
		}
		conn.m_player = player;
		player.m_conn = conn;
		player.m_loginTime = DateTime.Now;
	}

	// 290 with a reason, then the connection is dropped a moment later.
	static void Kick(Player player, string reason)
	{
		Conn old = player.m_conn;
		m_290_toc kick = new m_290_toc();
		kick.reason_index = 1;
		kick.reason_str = reason;
		old.Send(kick);
		RoomHandlers.Leave(player);
		old.m_player = null;
		player.m_conn = null;
		new Timer(state => { lock (Program.m_lock) old.Close(); }, null, 1000, Timeout.Infinite);
	}

	static void Reconnect(Conn conn, object msg)
	{
		m_268_tos req = (m_268_tos)msg;
		Player player;
		m_269_toc res = new m_269_toc();
		res.maro = Maro();
		bool isNew;
		// As a login does, an account this server hasn't seen (it was restarted) gets its state anew.
		if (string.IsNullOrEmpty(req.account))
		{
			res.reason_index = 1;
			res.reason_str = "重连失败，请重新登录";
			conn.Send(res);
			return;
		}
		player = Player.Get(req.account, req.logon_type, out isNew);
		// The game reconnects when its heartbeats go unanswered: the connection it left is let go, not kicked, and the seat kept.
		Conn old = player.m_conn;
		if (old != null && old != conn)
		{
			player.m_conn = null;
			old.Close();
		}
		Attach(conn, player);
		res.reason_index = 0;
		res.reason_str = "";
		conn.Send(res);
		if (player.m_room != null)
			RoomHandlers.SendRoom(conn, player);
	}

	// A logout the user started is answered with 290 as well; the client swallows that one.
	static void Logout(Conn conn, object msg)
	{
		Player player = conn.m_player;
		RoomHandlers.Leave(player);
		m_290_toc res = new m_290_toc();
		res.reason_index = ((m_280_tos)msg).player_exit_reason;
		res.reason_str = "退出登录";
		conn.Send(res);
		player.m_conn = null;
		conn.m_player = null;
	}

	// GAME_KICK_AFTER=<seconds>: a logged-in player is kicked that long after the login.
	public static void Tick()
	{
		int after = Program.EnvInt("GAME_KICK_AFTER", 0);
		if (after <= 0)
			return;
		foreach (Player player in new List<Player>(Player.m_players.Values))
		{
			if (player.m_conn != null && (DateTime.Now - player.m_loginTime).TotalSeconds >= after)
				Kick(player, "您已被服务器踢下线");
		}
	}

	public static m_519_toc UserInfos(Player player)
	{
		m_519_toc res = new m_519_toc();
		res.level = player.m_level;
		res.vip = player.m_vip;
		res.experience = player.m_exp;
		res.gold = player.m_gold;
		res.diamonds = player.m_diamonds;
		res.lottery = player.m_lottery;
		res.usercount = new List<Player>(Player.m_players.Values).FindAll(p => p.m_conn != null).Count;    // 在线: the players connected now
		res.is_mail_read = player.m_mails.Exists(m => !m.m_read) ? 0 : 1;
		return res;
	}

	static m_520_toc HallInfo(Player player)
	{
		m_520_toc res = new m_520_toc();
		res.info = 1;
		res.player_id = player.m_id;
		res.player_type = player.m_playerType;
		res.account = player.m_uid;
		res.nick_name = player.m_nickName;
		res.portrait_id = player.m_portraitId;
		res.phone_num = player.m_phone;
		res.level = player.m_level;
		res.vip = player.m_vip;
		res.experience = player.m_exp;
		res.gold = player.m_gold;
		res.diamonds = player.m_diamonds;
		res.lottery = player.m_lottery;
		res.qq_num = "";
		res.we_chat_num = "";
		res.channel_id = "";
		res.headimgurl = "";
		res.signature = player.m_signature;
		res.if_renamed = player.m_renamed ? 10 : 0;
		res.vip_num = player.m_vip;
		res.today_aready_sign_in = player.m_signInLast.Date == DateTime.Today ? 1 : 0;
		res.external_id = player.m_id;
		res.switch_info = new plantform_switch { hammer_egg = Program.EnvInt("GAME_EGG_SWITCH", 0), exchange = Program.EnvInt("GAME_EXCHANGE_SWITCH", 0), snatch_treasure = Program.EnvInt("GAME_DUOBAO_SWITCH", 0) };
		res.audit = 1;
		res.novice_guide = player.m_noviceGuide;
		res.first_recharge_finish = player.m_firstCharged ? 10 : 0;
		res.mining_state = ShopHandlers.MiningState(player);
		res.get_phone_card_status = player.m_huafeiTaken ? 1 : 0;
		res.condition = ShopHandlers.ALMS_GOLD;
		res.residue_num = ShopHandlers.AlmsLeft(player);
		res.customer_services = Program.EnvInt("GAME_CUSTOMER_SWITCH", 0);
		res.logon_num = player.m_logonNum;
		res.bullet_speed = 200;
		res.created_timestamp = DateTimeOffset.Now.ToUnixTimeSeconds();
		res.new_user = player.m_logonNum == 1 ? 1 : 0;
		return res;
	}
}
