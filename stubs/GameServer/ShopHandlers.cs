// Stand-in for the game's server: shop, backpack, mail, sign-in, egg, alms, rank and the other hall screens.
using System;
using System.Collections.Generic;
using MyProto;

public static class ShopHandlers
{
	const int HAMMER_ID = 2003;         // 锤子, kept in the backpack
	const int HAMMER_PRICE = 1000;      // 金币, czjg of zadan.json
	const int PROP_CARD_PRICE = 5;      // 钻石, as PropPayViews shows
	public const int ALMS_GOLD = 2000;
	const int ALMS_TIMES = 3;
	const int PHONE_SHARD_ID = 1120;    // 话费碎片, 10 个合成一张话费卡
	const int PHONE_CARD_ID = 1121;
	// 宝箱 id 1..5 的金币范围, as shop_baoxiang.json
	static readonly int[][] BOX_GOLD = { new[] { 1000, 5000 }, new[] { 5000, 20000 }, new[] { 20000, 50000 }, new[] { 50000, 100000 }, new[] { 100000, 300000 } };
	// 装备库, the rows of goods_zbk.json: 炮台 id, 活动领取的跳转 (10 月卡, 20 七天乐, 30 首充; 0 只能充值购买), VIP 专属等级
	static readonly int[][] EQUIPMENTS = { new[] { 2, 30, 0 }, new[] { 3, 20, 0 }, new[] { 4, 10, 0 }, new[] { 5, 0, 0 }, new[] { 6, 0, 0 }, new[] { 7, 0, 7 }, new[] { 8, 0, 8 }, new[] { 9, 0, 9 } };
	static readonly Random m_random = new Random();

	public static void Reg()
	{
		Program.Reg(748, MailInfo);
		Program.Reg(749, MailDelete);
		Program.Reg(750, MailReceive);
		Program.Reg(751, MailRead);
		Program.Reg(590, (conn, msg) => conn.Send(Backpack(conn.m_player)));
		Program.Reg(610, SellProp);
		Program.Reg(630, UseProp);
		Program.Reg(700, DiamondBuyProp);
		Program.Reg(542, BoxInfo);
		Program.Reg(543, BoxReceive);
		Program.Reg(758, SignIn);
		Program.Reg(757, SignInReceive);
		Program.Reg(731, MonthCardList);
		Program.Reg(738, MonthCardReceive);
		Program.Reg(774, (conn, msg) => conn.Send(EggInfos(conn.m_player)));
		Program.Reg(775, EggHit);
		Program.Reg(776, EggBuyHammer);
		Program.Reg(778, AlmsInfo);
		Program.Reg(779, GetAlms);
		Program.Reg(773, RankList);
		Program.Reg(763, PersonalData);
		Program.Reg(764, NameChange);
		Program.Reg(765, Signature);
		Program.Reg(650, SyntheticProp);
		Program.Reg(638, PropPhone);
		Program.Reg(710, FirstCharge);
		Program.Reg(720, EveryDayGiftList);
		Program.Reg(769, MiningInfos);
		Program.Reg(768, MiningFree);
		Program.Reg(660, EquipmentList);
		Program.Reg(670, EquipmentAction);
		Program.Reg(690, EquipmentGet);
		Program.Reg(760, Huafei);
		// 真实货币支付: there is no billing here, so every order is refused and nothing is granted.
		foreach (int id in new int[] { 532, 533, 536, 537 })
			Program.Reg(id, RefusePay);
	}

	static prop_goods_info_toc Prop(int propId, int num)
	{
		prop_goods_info_toc prop = new prop_goods_info_toc();
		prop.prop_id = propId;
		prop.prop_type = propId >= 1001 && propId <= 1007 ? 1 : 2;
		prop.prop_num = num;
		prop.prop_action = propId == PHONE_SHARD_ID ? 2 : 1;
		return prop;
	}

	public static prop_goods_info_toc Give(Player player, int propId, int num)
	{
		player.AddProp(propId, num);
		return Prop(propId, num);
	}

	static void RefusePay(Conn conn, object msg)
	{
		m_534_toc res = new m_534_toc();
		res.reason_index = 1;
		res.reason_str = "暂不支持充值";
		conn.Send(res);
	}

	static void MailInfo(Conn conn, object msg)
	{
		m_748_toc res = new m_748_toc();
		res.is_succ = true;
		res.fail_reason = "";
		foreach (Mail mail in conn.m_player.m_mails)
		{
			mail_info info = new mail_info();
			info.mail_index = mail.m_index;
			info.mail_type = 1;
			info.mail_name = mail.m_name;
			info.mail_time = new normal_date_time();
			info.mail_time.year = mail.m_time.Year;
			info.mail_time.month = mail.m_time.Month;
			info.mail_time.day = mail.m_time.Day;
			info.mail_time.hour = mail.m_time.Hour;
			info.mail_time.minute = mail.m_time.Minute;
			info.mail_time.second = mail.m_time.Second;
			info.mail_sender = "系统";
			info.mail_arleady_read = mail.m_read ? 1 : 0;
			info.mail_msg = mail.m_msg;
			foreach (KeyValuePair<int, int> prop in mail.m_props)
				info.mail_prop.Add(Prop(prop.Key, prop.Value));
			res.mail_list.Add(info);
		}
		conn.Send(res);
	}

	static void MailDelete(Conn conn, object msg)
	{
		long index = ((m_749_tos)msg).mail_index;
		m_749_toc res = new m_749_toc();
		res.is_succ = conn.m_player.m_mails.RemoveAll(m => m.m_index == index) > 0;
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "邮件不存在";
		res.mail_index = index;
		conn.Send(res);
	}

	static void MailReceive(Conn conn, object msg)
	{
		long index = ((m_750_tos)msg).mail_index;
		Mail mail = conn.m_player.m_mails.Find(m => m.m_index == index);
		m_750_toc res = new m_750_toc();
		res.is_succ = mail != null && mail.m_props.Count > 0;
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "没有可领取的附件";
		res.mail_index = index;
		if (res.is_succ)
		{
			foreach (KeyValuePair<int, int> prop in mail.m_props)
				res.prop_list.Add(Give(conn.m_player, prop.Key, prop.Value));
			mail.m_props.Clear();
			mail.m_read = true;
		}
		conn.Send(res);
	}

	static void MailRead(Conn conn, object msg)
	{
		long index = ((m_751_tos)msg).mail_index;
		Mail mail = conn.m_player.m_mails.Find(m => m.m_index == index);
		if (mail != null)
			mail.m_read = true;
		m_751_toc res = new m_751_toc();
		res.is_succ = mail != null;
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "邮件不存在";
		res.mail_index = index;
		conn.Send(res);
	}

	static m_590_toc Backpack(Player player)
	{
		m_590_toc res = new m_590_toc();
		res.is_succ = true;
		res.fail_reason = "";
		foreach (KeyValuePair<int, int> item in player.m_items)
			res.prop_list.Add(Prop(item.Key, item.Value));
		return res;
	}

	// 出售: 每个道具 100 金币.
	static void SellProp(Conn conn, object msg)
	{
		m_610_tos req = (m_610_tos)msg;
		Player player = conn.m_player;
		m_610_toc res = new m_610_toc();
		res.is_succ = req.prop_num > 0 && player.ItemCount(req.prop_id) >= req.prop_num;
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "道具数量不足";
		if (res.is_succ)
		{
			player.AddProp(req.prop_id, -req.prop_num);
			res.prop_list.Add(Give(player, 1001, req.prop_num * 100));
		}
		conn.Send(res);
	}

	static void UseProp(Conn conn, object msg)
	{
		m_630_tos req = (m_630_tos)msg;
		Player player = conn.m_player;
		m_630_toc res = new m_630_toc();
		res.is_succ = req.prop_num > 0 && player.ItemCount(req.prop_id) >= req.prop_num;
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "道具数量不足";
		// 锤子去砸蛋, 道具卡去捕鱼使用, 话费卡去兑换 (638); 其余用掉.
		res.jump_to = req.prop_id == HAMMER_ID ? 3 : req.prop_id >= 1113 && req.prop_id <= 1115 ? 1 : req.prop_id == PHONE_CARD_ID ? 4 : 0;
		if (res.is_succ && res.jump_to == 0)
			player.AddProp(req.prop_id, -req.prop_num);
		conn.Send(res);
	}

	static void DiamondBuyProp(Conn conn, object msg)
	{
		prop_goods_info_tos prop = ((m_700_tos)msg).prop;
		Player player = conn.m_player;
		int cost = prop.prop_num * PROP_CARD_PRICE;
		m_700_toc res = new m_700_toc();
		res.is_succ = prop.prop_num > 0 && player.m_diamonds >= cost;
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "钻石不足";
		if (res.is_succ)
		{
			player.m_diamonds -= cost;
			res.prop.Add(Give(player, prop.prop_id, prop.prop_num));
		}
		conn.Send(res);
		if (res.is_succ)
			SendDiamonds(player);
	}

	static void SendDiamonds(Player player)
	{
		m_1137_toc res = new m_1137_toc();
		res.player_id = player.m_id;
		res.diamonds = (int)player.m_diamonds;
		player.Send(res);
	}

	// 宝箱 id 1..5; a new player has one of id 1.
	static void BoxInfo(Conn conn, object msg)
	{
		m_542_toc res = new m_542_toc();
		for (int id = 1; id <= BOX_GOLD.Length; id++)
		{
			terasure_box_toc box = new terasure_box_toc();
			box.id = id;
			box.num = conn.m_player.m_boxes[id - 1];
			res.terasure_box_list.Add(box);
		}
		conn.Send(res);
	}

	static void BoxReceive(Conn conn, object msg)
	{
		int id = ((m_543_tos)msg).id;
		Player player = conn.m_player;
		m_543_toc res = new m_543_toc();
		if (id < 1 || id > BOX_GOLD.Length || player.m_boxes[id - 1] <= 0)
		{
			res.reason_index = 1;
			res.reason_str = "没有可领取的宝箱";
		}
		else
		{
			player.m_boxes[id - 1]--;
			res.reason_str = "";
			res.prop_list.Add(Give(player, 1001, m_random.Next(BOX_GOLD[id - 1][0], BOX_GOLD[id - 1][1] + 1)));
		}
		conn.Send(res);
	}

	static void SignIn(Conn conn, object msg)
	{
		Player player = conn.m_player;
		m_758_toc res = new m_758_toc();
		res.is_succ = true;
		res.fail_reason = "";
		res.sign_in_type = player.m_vip > 0 ? 2 : 1;
		res.sign_in_num = player.m_signInDays;
		res.today_aready_sign_in = player.m_signInLast.Date == DateTime.Today ? 1 : 0;
		conn.Send(res);
	}

	// 七天签到, as the sign table gives it: 普通 (nomal_reward) and VIP (reward) 第 n 天的奖励 {道具id, 数量}; 断签从头开始.
	static readonly int[,] SIGN_NORMAL = { { 1001, 800 }, { 1001, 1600 }, { 1002, 3 }, { 1001, 2400 }, { 1003, 3 }, { 1001, 4000 }, { 1003, 10 } };
	static readonly int[,] SIGN_VIP = { { 1001, 1000 }, { 1001, 2000 }, { 1002, 5 }, { 1001, 3000 }, { 1003, 5 }, { 1001, 5000 }, { 1003, 20 } };

	static void SignInReceive(Conn conn, object msg)
	{
		Player player = conn.m_player;
		m_757_toc res = new m_757_toc();
		res.is_succ = player.m_signInLast.Date != DateTime.Today;
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "今天已经签到";
		if (res.is_succ)
		{
			if (player.m_signInLast.Date != DateTime.Today.AddDays(-1))
				player.m_signInDays = 0;
			player.m_signInDays = player.m_signInDays % 7 + 1;
			player.m_signInLast = DateTime.Now;
			int[,] table = player.m_vip > 0 ? SIGN_VIP : SIGN_NORMAL;
			res.sign_in_prop.Add(Give(player, table[player.m_signInDays - 1, 0], table[player.m_signInDays - 1, 1]));
		}
		conn.Send(res);
	}

	static void MonthCardList(Conn conn, object msg)
	{
		m_731_toc res = new m_731_toc();
		res.is_succ = true;
		res.fail_reason = "";
		res.price = 68;
		res.pay_id = 23;    // PayID.ADDUP_STAR_CARD
		res.extreme_gift_bag_num = conn.m_player.m_monthCardDays;
		conn.Send(res);
	}

	// 月卡每日领取 10000 金币, 一天一次, 扣一天.
	static void MonthCardReceive(Conn conn, object msg)
	{
		Player player = conn.m_player;
		m_738_toc res = new m_738_toc();
		if (player.m_monthCardDays <= 0)
			res.fail_reason = "没有月卡";
		else if (player.m_monthCardTaken.Date == DateTime.Today)
			res.fail_reason = "今天已经领取";
		else
		{
			res.is_succ = true;
			res.fail_reason = "";
			player.m_monthCardDays--;
			player.m_monthCardTaken = DateTime.Now;
			res.prop_list.Add(Give(player, 1001, 10000));
		}
		res.fail_index = res.is_succ ? 0 : 1;
		res.month_card_num = player.m_monthCardDays;
		conn.Send(res);
	}

	// 砸蛋, as src/Resources/zadan.json: 档 n 需 VIP vipdengji, 每次 czsl 个锤子, 得 js 奖券; 每天次数按 VIP 1..9 (vyi..vjiu), VIP 0 不能砸.
	static readonly int[] EGG_VIP = { 0, 1, 3 };
	static readonly int[] EGG_HAMMERS = { 1, 1, 1 };
	static readonly int[] EGG_TICKETS = { 1, 2, 3 };
	static readonly int[][] EGG_TIMES = { new[] { 5, 10, 15, 20, 25, 30, 35, 40, 50 }, new[] { 3, 6, 9, 12, 15, 18, 21, 24, 30 }, new[] { 1, 2, 3, 4, 5, 6, 7, 8, 10 } };

	static m_774_toc EggInfos(Player player)
	{
		m_774_toc res = new m_774_toc();
		res.is_succ = true;
		res.fail_reason = "";
		res.hammer_num = player.ItemCount(HAMMER_ID);
		res.elementary_hammer_egg_num = EggLeft(player, 1);
		res.middle_rank_hammer_egg_num = EggLeft(player, 2);
		res.advanced_hammer_egg_num = EggLeft(player, 3);
		return res;
	}

	static int EggLeft(Player player, int tier)
	{
		int used;
		if (player.m_eggDay != DateTime.Today || !player.m_eggHits.TryGetValue(tier, out used))
			used = 0;
		return player.m_vip < 1 || player.m_vip < EGG_VIP[tier - 1] ? 0 : EGG_TIMES[tier - 1][Math.Min(player.m_vip, 9) - 1] - used;
	}

	static void EggHit(Conn conn, object msg)
	{
		int tier = ((m_775_tos)msg).scene_index;
		Player player = conn.m_player;
		m_775_toc res = new m_775_toc();
		if (tier < 1 || tier > 3 || player.m_vip < 1 || player.m_vip < EGG_VIP[tier - 1])
			res.fail_reason = "VIP等级不足";
		else if (EggLeft(player, tier) <= 0)
			res.fail_reason = "今天的次数已用完";
		else if (player.ItemCount(HAMMER_ID) < EGG_HAMMERS[tier - 1])
			res.fail_reason = "锤子不足";
		else
		{
			if (player.m_eggDay != DateTime.Today)
			{
				player.m_eggDay = DateTime.Today;
				player.m_eggHits.Clear();
			}
			int used;
			player.m_eggHits.TryGetValue(tier, out used);
			player.m_eggHits[tier] = used + 1;
			player.AddProp(HAMMER_ID, -EGG_HAMMERS[tier - 1]);
			res.is_succ = true;
			res.fail_reason = "";
			res.prop_list.Add(Give(player, 1002, EGG_TICKETS[tier - 1]));
		}
		res.fail_index = res.is_succ ? 0 : 1;
		conn.Send(res);
	}

	static void EggBuyHammer(Conn conn, object msg)
	{
		int num = ((m_776_tos)msg).buy_num;
		Player player = conn.m_player;
		m_776_toc res = new m_776_toc();
		res.is_succ = num > 0 && player.m_gold >= (long)num * HAMMER_PRICE;
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "金币不足";
		if (res.is_succ)
		{
			player.m_gold -= (long)num * HAMMER_PRICE;
			res.prop_list.Add(Give(player, HAMMER_ID, num));
		}
		conn.Send(res);
		if (res.is_succ)
			conn.Send(LoginHandlers.UserInfos(player));
	}

	public static int AlmsLeft(Player player)
	{
		return player.m_almsDay == DateTime.Today ? ALMS_TIMES - player.m_almsUsed : ALMS_TIMES;
	}

	static void AlmsInfo(Conn conn, object msg)
	{
		m_778_toc res = new m_778_toc();
		res.residue_num = AlmsLeft(conn.m_player);
		res.relief_gold_num = ALMS_GOLD;
		conn.Send(res);
	}

	// 救济金: 金币低于一次救济时每天可领 ALMS_TIMES 次.
	static void GetAlms(Conn conn, object msg)
	{
		Player player = conn.m_player;
		m_779_toc res = new m_779_toc();
		if (AlmsLeft(player) <= 0)
			res.fail_reason = "今天的救济金已领完";
		else if (player.m_gold >= ALMS_GOLD)
			res.fail_reason = "金币充足，不能领取";
		else
		{
			if (player.m_almsDay != DateTime.Today)
			{
				player.m_almsDay = DateTime.Today;
				player.m_almsUsed = 0;
			}
			player.m_almsUsed++;
			player.m_gold += ALMS_GOLD;
			res.is_succ = true;
			res.fail_reason = "";
		}
		res.fail_index = res.is_succ ? 0 : 1;
		res.gold_num = player.m_gold;
		conn.Send(res);
	}

	static void RankList(Conn conn, object msg)
	{
		m_773_toc res = new m_773_toc();
		res.is_succ = true;
		res.fail_reason = "";
		Rank(res.gold_ranking, p => p.m_gold);
		Rank(res.lottery_ranking, p => p.m_lottery);
		Rank(res.recharge_ranking, p => 0);
		Rank(res.hit_fish_ranking, p => p.m_exp);
		conn.Send(res);
	}

	static void Rank(List<ranking_list_info> list, Func<Player, long> val)
	{
		List<Player> players = new List<Player>(Player.m_players.Values);
		players.Sort((a, b) => val(b).CompareTo(val(a)));
		for (int i = 0; i < players.Count && i < 20; i++)
		{
			ranking_list_info info = new ranking_list_info();
			info.sort_index = i + 1;
			info.val = (int)val(players[i]);
			info.player_id = players[i].m_id;
			info.account = players[i].m_uid;
			info.nick = players[i].m_nickName;
			info.portrait_id = players[i].m_portraitId;
			info.signature = players[i].m_signature;
			info.headimgurl = "";
			list.Add(info);
		}
	}

	static void PersonalData(Conn conn, object msg)
	{
		m_763_toc res = new m_763_toc();
		res.is_succ = true;
		res.fail_reason = "";
		res.max_snatch_treasure = "";
		res.month_card_num = conn.m_player.m_monthCardDays;
		res.extreme_gift_bag_num = conn.m_player.m_monthCardDays;
		res.vip_num = conn.m_player.m_vip;
		conn.Send(res);
	}

	static void NameChange(Conn conn, object msg)
	{
		string nick = ((m_764_tos)msg).nick;
		Player player = conn.m_player;
		m_764_toc res = new m_764_toc();
		res.is_succ = !string.IsNullOrEmpty(nick);
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "昵称不能为空";
		if (res.is_succ)
		{
			player.m_nickName = nick;
			player.m_renamed = true;
		}
		res.nick = player.m_nickName;
		conn.Send(res);
	}

	static void Signature(Conn conn, object msg)
	{
		Player player = conn.m_player;
		player.m_signature = ((m_765_tos)msg).signature ?? "";
		m_765_toc res = new m_765_toc();
		res.is_succ = true;
		res.fail_reason = "";
		res.signature = player.m_signature;
		conn.Send(res);
	}

	// 合成: 每 10 个碎片一张话费卡.
	static void SyntheticProp(Conn conn, object msg)
	{
		m_650_tos req = (m_650_tos)msg;
		Player player = conn.m_player;
		int cards = Math.Min(req.prop_num, player.ItemCount(req.prop_id)) / 10;
		m_650_toc res = new m_650_toc();
		res.is_succ = req.prop_id == PHONE_SHARD_ID && cards > 0;
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "碎片不足10个，不能合成";
		if (res.is_succ)
		{
			player.AddProp(PHONE_SHARD_ID, -cards * 10);
			res.prop_list.Add(Give(player, PHONE_CARD_ID, cards));
		}
		conn.Send(res);
	}

	static void PropPhone(Conn conn, object msg)
	{
		m_638_tos req = (m_638_tos)msg;
		Player player = conn.m_player;
		m_638_toc res = new m_638_toc();
		if (string.IsNullOrEmpty(req.put_telephone))
			res.fail_reason = "请先绑定手机";
		else if (req.prop_id != PHONE_CARD_ID || req.prop_num <= 0 || player.ItemCount(PHONE_CARD_ID) < req.prop_num)
			res.fail_reason = "话费卡数量不足";
		else
		{
			res.is_succ = true;
			res.fail_reason = "";
			player.AddProp(PHONE_CARD_ID, -req.prop_num);
		}
		res.fail_index = res.is_succ ? 0 : 1;
		conn.Send(res);
	}

	// 首充: 充值过的玩家领一次, 得金币, 钻石和屠龙炮台.
	static void FirstCharge(Conn conn, object msg)
	{
		Player player = conn.m_player;
		m_710_toc res = new m_710_toc();
		res.is_succ = player.m_recharge > 0 && !player.m_firstCharged;
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : player.m_firstCharged ? "首充奖励已领取" : "请先充值";
		if (res.is_succ)
		{
			player.m_firstCharged = true;
			if (!player.m_equipments.Contains(2))
				player.m_equipments.Add(2);
			res.prop_list.Add(Give(player, 1001, 100000));
			res.prop_list.Add(Give(player, 1003, 50));
		}
		conn.Send(res);
	}

	// 每日特惠: 首充后开放, 用真实货币购买 (725 只在付款后推送).
	static void EveryDayGiftList(Conn conn, object msg)
	{
		m_720_toc res = new m_720_toc();
		res.is_succ = conn.m_player.m_firstCharged;
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "完成首充后开放";
		if (res.is_succ)
		{
			res.gift_bag_id = 1;
			res.pay_id = 24;    // PayID.TIMELIMIT_GIFT1
			res.prop_list.Add(Prop(1001, 200000));
			res.prop_list.Add(Prop(1003, 20));
			res.prop_list.Add(Prop(1114, 5));
			res.special_list.Add(new protobuf_gift_bag_special { show_price = 60, price = 6, chaozhi = 10, level = 1 });
		}
		conn.Send(res);
	}

	public static int MiningState(Player player)
	{
		return player.m_miningDay == DateTime.Today ? 10 : 0;
	}

	static void MiningInfos(Conn conn, object msg)
	{
		m_769_toc res = new m_769_toc();
		res.is_succ = true;
		res.fail_reason = "";
		res.pay_id = 28 + Math.Max(conn.m_player.m_vip, 1);    // PayID.AUTOMINING_VIP1..9
		res.price = 6;
		res.charge_mining_get_gold = 60000;
		conn.Send(res);
	}

	// 挖矿: 每天一次免费领 5000 金币.
	static void MiningFree(Conn conn, object msg)
	{
		Player player = conn.m_player;
		m_768_toc res = new m_768_toc();
		res.is_succ = MiningState(player) == 0;
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "今天的免费次数已用完";
		if (res.is_succ)
		{
			player.m_miningDay = DateTime.Today;
			res.sign_in_prop.Add(Give(player, 1001, 5000));
		}
		conn.Send(res);
	}

	// 状态: 1 充值购买, 2 已拥有, 3 已装备, 4 活动领取; 拥有的炮台永久.
	static List<prop_goods_info_toc> Equipments(Player player)
	{
		List<prop_goods_info_toc> list = new List<prop_goods_info_toc>();
		foreach (int[] row in EQUIPMENTS)
		{
			prop_goods_info_toc prop = Prop(row[0], 1);
			bool owned = player.m_equipments.Contains(row[0]) || row[2] > 0 && player.m_vip >= row[2];
			prop.prop_status = player.m_gunId == row[0] ? 3 : owned ? 2 : row[1] > 0 ? 4 : 1;
			prop.residue_time = owned ? -86400 : 0;
			list.Add(prop);
		}
		return list;
	}

	static void EquipmentList(Conn conn, object msg)
	{
		m_660_toc res = new m_660_toc();
		res.is_succ = true;
		res.fail_reason = "";
		res.prop_list.AddRange(Equipments(conn.m_player));
		conn.Send(res);
	}

	static void EquipmentAction(Conn conn, object msg)
	{
		int id = ((m_670_tos)msg).prop.prop_id;
		Player player = conn.m_player;
		m_670_toc res = new m_670_toc();
		res.is_succ = Equipments(player).Exists(p => p.prop_id == id && p.prop_status >= 2 && p.prop_status <= 3);
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "还没有这个炮台";
		if (res.is_succ)
		{
			player.m_gunId = id;
			res.prop_list.AddRange(Equipments(player));
		}
		conn.Send(res);
	}

	static void EquipmentGet(Conn conn, object msg)
	{
		int id = ((m_690_tos)msg).prop.prop_id;
		int[] row = Array.Find(EQUIPMENTS, r => r[0] == id);
		m_690_toc res = new m_690_toc();
		res.is_succ = row != null && row[1] > 0 && !conn.m_player.m_equipments.Contains(id);
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "这个炮台不能领取";
		res.jump_to = res.is_succ ? row[1] : 0;
		conn.Send(res);
	}

	// 话费: 炮台解锁到 300 级领一次话费卡.
	static void Huafei(Conn conn, object msg)
	{
		Player player = conn.m_player;
		m_760_toc res = new m_760_toc();
		if (player.m_huafeiTaken)
			res.fail_reason = "话费已领取";
		else if (player.m_unlockGunLv < 300)
			res.fail_reason = "炮台解锁到300级才能领取";
		else
		{
			res.is_succ = true;
			res.fail_reason = "";
			player.m_huafeiTaken = true;
			res.prop_list.Add(Give(player, PHONE_CARD_ID, 1));
		}
		res.fail_index = res.is_succ ? 0 : 1;
		conn.Send(res);
	}
}
