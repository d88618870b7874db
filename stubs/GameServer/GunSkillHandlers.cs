// Stand-in for the game's server: the room's gun unlock and skills.
using System;
using System.Collections.Generic;
using MyProto;

public static class GunSkillHandlers
{
	// 解锁炮台: the gun levels and their price in diamonds (0: only for money); each unlock pays level x 100 gold.
	static readonly int[] m_levels = { 1, 10, 50, 100, 200, 300 };
	static readonly int[] m_diamonds = { 0, 10, 50, 100, 200, 0 };
	// 道具卡 by card type: 0 锁定 (dropped 2001, bought 1114), 1 冰冻 (2002, 1113), 2 召唤 (1115).
	static readonly int[][] m_cards = { new[] { 2001, 1114 }, new[] { 2002, 1113 }, new[] { 1115 } };
	// 新手任务 (task.json) by id - 1: the fish kind, how many, the gold and experience rewards.
	static readonly int[][] m_tasks = { new[] { 1, 10, 2000, 100 }, new[] { 2, 10, 5000, 200 }, new[] { 1, 30, 10000, 300 } };
	const int ICE_SECONDS = 5;
	const int SCENE_NUM = 3;
	static Dictionary<Room, DateTime> m_iced = new Dictionary<Room, DateTime>();

	public static void Reg()
	{
		Program.Reg(10024, UnlockInfo);
		Program.Reg(10020, Unlock);
		Program.Reg(10022, UnlockMinGun);
		Program.Reg(10030, UseCard);
		Program.Reg(754, NewTask);
		Program.Reg(755, NewTaskComplete);
	}

	public static void NoviceKill(Player player, int kind)
	{
		if (player.m_noviceTask > 0 && m_tasks[player.m_noviceTask - 1][0] == kind)
			player.m_noviceFish++;
	}

	static void NewTask(Conn conn, object msg)
	{
		m_754_toc res = new m_754_toc();
		res.is_succ = true;
		res.fail_reason = "";
		res.novice_task_info = conn.m_player.m_noviceTask;
		res.novice_task_fish_num = conn.m_player.m_noviceFish;
		conn.Send(res);
	}

	// The reward once the task's fish are caught; then the next task.
	static void NewTaskComplete(Conn conn, object msg)
	{
		Player player = conn.m_player;
		m_755_toc res = new m_755_toc();
		int[] task = player.m_noviceTask > 0 ? m_tasks[player.m_noviceTask - 1] : null;
		res.is_succ = task != null && player.m_noviceFish >= task[1];
		res.fail_index = res.is_succ ? 0 : 1;
		res.fail_reason = res.is_succ ? "" : "任务未完成";
		if (res.is_succ)
		{
			res.prop_list.Add(ShopHandlers.Give(player, 1001, task[2]));
			res.prop_list.Add(ShopHandlers.Give(player, 1005, task[3]));
			player.m_noviceTask = player.m_noviceTask < m_tasks.Length ? player.m_noviceTask + 1 : 0;
			player.m_noviceFish = 0;
		}
		conn.Send(res);
	}

	static int CardCount(Player player, int cardType)
	{
		int num = 0;
		foreach (int id in m_cards[cardType])
			num += player.ItemCount(id);
		return num;
	}

	// The card counts the room's skill buttons show (10037).
	public static void SendCards(Player player)
	{
		m_10037_toc res = new m_10037_toc();
		res.roomId = player.m_room.m_roomId;
		res.tableId = player.m_room.m_tableId;
		res.seat_index = player.m_seat;
		res.player_id = player.m_id;
		for (int type = 0; type < m_cards.Length; type++)
		{
			prop_card_toc card = new prop_card_toc();
			card.card_type = type;
			card.prop_num = CardCount(player, type);
			res.v_prop_card.Add(card);
		}
		player.Send(res);
	}

	// A card costs one of its props and is shown to the room: 锁定 locks, 冰冻 stops the room's fish for ICE_SECONDS (10032),
	// 召唤 brings a fish of the biggest kind, the boss (its catcher gets the boss cannon). Without one the client offers to buy it (er_index 10).
	static void UseCard(Conn conn, object msg)
	{
		m_10030_tos req = (m_10030_tos)msg;
		Player player = conn.m_player;
		Room room = player.m_room;
		if (room == null)
			return;
		if (req.card_type < 0 || req.card_type >= m_cards.Length || CardCount(player, req.card_type) <= 0 || req.card_type == 1 && m_iced.ContainsKey(room))
		{
			m_10031_toc fail = new m_10031_toc();
			fail.roomId = room.m_roomId;
			fail.tableId = room.m_tableId;
			fail.seat_index = player.m_seat;
			fail.player_id = player.m_id;
			fail.er_index = req.card_type == 1 && m_iced.ContainsKey(room) ? 1 : 10;
			fail.er_reason = fail.er_index == 10 ? "道具卡不足" : "鱼已经冰冻";
			fail.card_type = req.card_type;
			conn.Send(fail);
			return;
		}
		player.AddProp(Array.Find(m_cards[req.card_type], id => player.ItemCount(id) > 0), -1);
		m_10030_toc res = new m_10030_toc();
		res.roomId = room.m_roomId;
		res.tableId = room.m_tableId;
		res.seat_index = player.m_seat;
		res.player_id = player.m_id;
		res.card_type = req.card_type;
		res.card_count = CardCount(player, req.card_type);
		room.SendAll(res, null);
		SendCards(player);
		if (req.card_type == 1)
		{
			m_iced[room] = DateTime.Now.AddSeconds(ICE_SECONDS);
			m_10032_toc ice = new m_10032_toc();
			ice.roomId = room.m_roomId;
			ice.tableId = room.m_tableId;
			ice.seat_index = player.m_seat;
			ice.player_id = player.m_id;
			ice.frozen_time = ICE_SECONDS * 1000;
			ice.szfish_id.AddRange(room.m_fish.Keys);
			room.SendAll(ice, null);
		}
		else if (req.card_type == 2)
		{
			RoomFish boss = new RoomFish();
			boss.m_id = ++room.m_nextFishId;
			boss.m_kind = RoomHandlers.FISH_KIND_NUM;
			boss.m_path = boss.m_id % RoomHandlers.FISH_PATH_NUM + 1;
			boss.m_born = DateTime.Now;
			room.m_bosses.Add(boss.m_id);
			room.m_fish.Add(boss.m_id, boss);
			m_10002_toc fish = new m_10002_toc();
			fish.roomId = room.m_roomId;
			fish.tableId = room.m_tableId;
			fish.v_many_fish.Add(RoomHandlers.FishInfo(boss, 0));
			room.SendAll(fish, null);
		}
	}

	// 鱼潮 every GAME_TIDE_SECONDS (default 5 minutes): the room's fish speed away (10000, state 1 stage 3) and the scene changes (10035).
	// The ice ends (10033): the frozen fish swim on from where they stopped.
	public static void Tick()
	{
		int tide = Program.EnvInt("GAME_TIDE_SECONDS", 300);
		foreach (Room room in RoomHandlers.m_rooms)
		{
			if (room.m_tick == 0 || room.m_tick % tide != 0)
				continue;
			m_10000_toc state = new m_10000_toc();
			state.roomId = room.m_roomId;
			state.tableId = room.m_tableId;
			state.game_status = 1;
			state.stage = 3;
			room.SendAll(state, null);
			room.m_fish.Clear();
			room.m_sceneId = room.m_sceneId % SCENE_NUM + 1;
			m_10035_toc scene = new m_10035_toc();
			scene.roomId = room.m_roomId;
			scene.tableId = room.m_tableId;
			scene.scence_id = room.m_sceneId;
			room.SendAll(scene, null);
		}
		foreach (KeyValuePair<Room, DateTime> iced in new List<KeyValuePair<Room, DateTime>>(m_iced))
		{
			if (DateTime.Now < iced.Value)
				continue;
			m_iced.Remove(iced.Key);
			m_10033_toc res = new m_10033_toc();
			res.roomId = iced.Key.m_roomId;
			res.tableId = iced.Key.m_tableId;
			foreach (RoomFish fish in iced.Key.m_fish.Values)
			{
				fish.m_born = fish.m_born.AddSeconds(ICE_SECONDS);
				res.szfish_id.Add(fish.m_id);
			}
			iced.Key.SendAll(res, null);
		}
	}

	static void UnlockInfo(Conn conn, object msg)
	{
		Player player = conn.m_player;
		if (player.m_room == null)
			return;
		m_10024_toc res = new m_10024_toc();
		res.roomId = player.m_room.m_roomId;
		res.tableId = player.m_room.m_tableId;
		res.seat_index = player.m_seat;
		res.player_id = player.m_id;
		res.gun_lv = player.m_unlockGunLv;
		res.recharge_money = 0;
		conn.Send(res);
	}

	// 双炮模式 (the small gun) comes with VIP 1; below it the client is sent to the shop (10023).
	static void UnlockMinGun(Conn conn, object msg)
	{
		Player player = conn.m_player;
		Room room = player.m_room;
		if (room == null)
			return;
		if (player.m_vip < 1)
		{
			conn.Send(new m_10023_toc { roomId = room.m_roomId, tableId = room.m_tableId, seat_index = player.m_seat, player_id = player.m_id, er_reason = "成为VIP即可开启双炮模式" });
			return;
		}
		room.SendAll(new m_10022_toc { roomId = room.m_roomId, tableId = room.m_tableId, seat_index = player.m_seat, player_id = player.m_id, little_gun_id = player.m_gunId }, null);
	}

	// Only the level after the unlocked one, paid in diamonds.
	static void Unlock(Conn conn, object msg)
	{
		m_10020_tos req = (m_10020_tos)msg;
		Player player = conn.m_player;
		if (player.m_room == null)
			return;
		int i = Array.IndexOf(m_levels, req.gun_lv);
		string reason = null;
		if (i < 1 || m_levels[i - 1] != player.m_unlockGunLv)
			reason = "不能解锁该炮台";
		else if (m_diamonds[i] == 0)
			reason = "该炮台需要充值解锁";
		else if (player.m_diamonds < m_diamonds[i])
			reason = "钻石不足";
		if (reason != null)
		{
			m_10021_toc fail = new m_10021_toc();
			fail.roomId = player.m_room.m_roomId;
			fail.tableId = player.m_room.m_tableId;
			fail.seat_index = player.m_seat;
			fail.player_id = player.m_id;
			fail.gun_lv = req.gun_lv;
			fail.er_reason = reason;
			conn.Send(fail);
			return;
		}
		player.m_diamonds -= m_diamonds[i];
		player.m_gold += req.gun_lv * 100;
		player.m_unlockGunLv = req.gun_lv;
		m_10020_toc res = new m_10020_toc();
		res.roomId = player.m_room.m_roomId;
		res.tableId = player.m_room.m_tableId;
		res.seat_index = player.m_seat;
		res.player_id = player.m_id;
		res.gun_lv = req.gun_lv;
		res.diamonds = (int)player.m_diamonds;
		conn.Send(res);
	}
}
