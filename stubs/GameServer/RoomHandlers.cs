// Stand-in for the game's server: the fishing room (seats, fish, shots, hits and guns).
using System;
using System.Collections.Generic;
using MyProto;

public class RoomFish
{
	public int m_id;
	public int m_kind;
	public int m_path;
	public int m_hits;
	public int m_flip;
	public DateTime m_born;
}

public class Room
{
	public const int SEAT_NUM = 4;
	public int m_roomId;
	public int m_tableId;
	public int m_sceneId = 1;
	public Player[] m_seats = new Player[SEAT_NUM + 1];    // 座位 1..4
	public Dictionary<int, RoomFish> m_fish = new Dictionary<int, RoomFish>();
	public int m_nextFishId;
	public int m_tick;
	public int m_hitNum;    // hits on live fish reported in the room
	public HashSet<int> m_bosses = new HashSet<int>();    // fish the boss card summoned

	public List<Player> Players()
	{
		List<Player> list = new List<Player>();
		for (int i = 1; i <= SEAT_NUM; i++)
			if (m_seats[i] != null)
				list.Add(m_seats[i]);
		return list;
	}

	public void SendAll(object msg, Player except)
	{
		foreach (Player player in Players())
			if (player != except)
				player.Send(msg);
	}
}

public static class RoomHandlers
{
	// Fish kinds 1..FISH_KIND_NUM and paths 1..FISH_PATH_NUM, as in the game's fish and path data.
	public const int FISH_KIND_NUM = 6;
	public const int FISH_PATH_NUM = 4;
	// 全屏炸弹: every BOMB_EVERY-th fish is of kind 30; it dies on its first hit, and its catcher's 10034 catches the fish on screen.
	const int BOMB_KIND = 30;
	const int BOMB_EVERY = 12;
	// 双倍伤害: every DOUBLE_EVERY-th hit on live fish in a room counts twice on its fish, shown to the room (10015).
	const int DOUBLE_EVERY = 5;
	// 特殊炮: the catcher of the boss the boss card summons gets the boss cannon for one shot (10008 gun 21);
	// that shot's report is paid as a hit's and ends it; the game then asks for its gun (10011) and gets its own back (10008).
	const int BOSS_GUN = 21;
	// The fish table's multiples (src/Resources/duobao_yulei.json, min_beishu), by kind.
	static readonly int[] m_multiples = { 2, 5, 10, 20, 50, 100 };
	// Their speeds: the middle of min_speed..max_speed; the client moves a fish 10 x speed a second along its path.
	static readonly float[] m_speeds = { 7f, 6f, 5f, 4f, 3.5f, 2.5f };
	const int FISH_LIFE_SECONDS = 80;
	const int FISH_PERIOD_SECONDS = 3;
	public static List<Room> m_rooms = new List<Room>();

	public static void Reg()
	{
		Program.Reg(786, CanEnter);
		Program.Reg(780, Enter);
		Program.Reg(784, (conn, msg) => LeaveRoom(conn.m_player));
		Program.Reg(10000, GameState);
		Program.Reg(10003, Shoot);
		Program.Reg(10006, Hit);
		Program.Reg(10011, GunBack);
		Program.Reg(10025, GunLv);
		Program.Reg(10034, FullScreenBomb);
		Program.Reg(10038, AutoShoot);
		Program.Reg(10040, ReconnectFishDead);
	}

	// A fish of kind k is worth its table multiple times the gun level and dies on its k-th hit.
	static int Multiple(int kind)
	{
		return kind == BOMB_KIND ? 0 : m_multiples[kind - 1];
	}

	static void CanEnter(Conn conn, object msg)
	{
		m_786_toc res = new m_786_toc();
		res.reason_index = 0;
		res.reason_str = "";
		conn.Send(res);
	}

	static void Enter(Conn conn, object msg)
	{
		m_780_tos req = (m_780_tos)msg;
		Player player = conn.m_player;
		if (player.m_room == null)
		{
			Room room = m_rooms.Find(r => r.m_roomId == req.game_list_id && r.Players().Count < Room.SEAT_NUM);
			if (room == null)
			{
				room = new Room();
				room.m_roomId = req.game_list_id;
				room.m_tableId = m_rooms.FindAll(r => r.m_roomId == req.game_list_id).Count + 1;
				m_rooms.Add(room);
			}
			int seat = Array.FindIndex(room.m_seats, 1, s => s == null);
			room.m_seats[seat] = player;
			player.m_room = room;
			player.m_seat = seat;
			player.m_roomActive = DateTime.Now;
			room.SendAll(SeatInfo(player), player);
			room.SendAll(GunInfo(player), player);
		}
		m_781_toc enter = new m_781_toc();
		enter.is_me = true;
		enter.is_succ = true;
		enter.reason = "";
		enter.room_id = player.m_room.m_roomId;
		conn.Send(enter);
		SendRoom(conn, player);
	}

	// The seat, the scene, the room's players, guns and fish, and the cards: on entering, and on a reconnect (268) to a seat kept.
	public static void SendRoom(Conn conn, Player player)
	{
		Room cur = player.m_room;
		m_1089_toc seatRes = new m_1089_toc();
		seatRes.is_me = true;
		seatRes.is_succ = true;
		seatRes.reason = "";
		seatRes.room_id = cur.m_roomId;
		seatRes.table_id = cur.m_tableId;
		seatRes.seat_index = player.m_seat;
		seatRes.player_id = player.m_id;
		conn.Send(seatRes);

		m_10010_toc scene = new m_10010_toc();
		scene.roomId = cur.m_roomId;
		scene.tableId = cur.m_tableId;
		scene.scence_id = cur.m_sceneId;
		conn.Send(scene);

		m_1082_toc seats = new m_1082_toc();
		seats.room_id = cur.m_roomId;
		seats.table_id = cur.m_tableId;
		m_10009_toc guns = new m_10009_toc();
		guns.roomId = cur.m_roomId;
		guns.tableId = cur.m_tableId;
		foreach (Player p in cur.Players())
		{
			seats.v_seat_info_list.Add(SeatInfo(p));
			guns.v_gun_info_list.Add(GunInfo(p));
		}
		conn.Send(seats);
		conn.Send(guns);

		m_10002_toc fish = new m_10002_toc();
		fish.roomId = cur.m_roomId;
		fish.tableId = cur.m_tableId;
		foreach (RoomFish f in cur.m_fish.Values)
			fish.v_many_fish.Add(FishInfo(f, 0));
		if (fish.v_many_fish.Count > 0)
			conn.Send(fish);
		GunSkillHandlers.SendCards(player);
	}

	static void LeaveRoom(Player player)
	{
		Room room = player.m_room;
		m_785_toc res = new m_785_toc();
		res.is_me = true;
		res.is_succ = room != null;
		res.reason = "";
		res.room_id = room != null ? room.m_roomId : 0;
		player.Send(res);
		Leave(player);
	}

	// Frees the seat and tells the others in the room (1092).
	public static void Leave(Player player)
	{
		Room room = player.m_room;
		if (room == null)
			return;
		room.m_seats[player.m_seat] = null;
		player.m_room = null;
		m_1092_toc res = new m_1092_toc();
		res.is_me = false;
		res.is_succ = true;
		res.reason = "";
		res.player_id = player.m_id;
		res.seat_index = player.m_seat;
		room.SendAll(res, null);
		if (room.Players().Count == 0)
			m_rooms.Remove(room);
	}

	static m_1080_toc SeatInfo(Player player)
	{
		m_1080_toc res = new m_1080_toc();
		res.room_id = player.m_room.m_roomId;
		res.table_id = player.m_room.m_tableId;
		res.seat_id = player.m_seat;
		res.player_id = player.m_id;
		res.nick_name = player.m_nickName;
		res.portrait_id = player.m_portraitId;
		res.level = player.m_level;
		res.vip = player.m_vip;
		res.experience = player.m_exp;
		res.gold = player.m_gold;
		res.lottery = player.m_lottery;
		return res;
	}

	static m_10008_toc GunInfo(Player player)
	{
		m_10008_toc res = new m_10008_toc();
		res.roomId = player.m_room.m_roomId;
		res.tableId = player.m_room.m_tableId;
		res.seat_index = player.m_seat;
		res.player_id = player.m_id;
		res.gun_id = player.m_specialGun > 0 ? player.m_specialGun : player.m_gunId;
		res.gun_lv = player.m_gunLv;
		res.little_gun_id = 0;
		res.lock_gun_lv = player.m_unlockGunLv;
		return res;
	}

	// liveTime is how far along its path the fish is: the client advances it by 100 x speed a second; every other batch swims mirrored.
	public static m_10001_toc FishInfo(RoomFish fish, int startTime)
	{
		m_10001_toc res = new m_10001_toc();
		res.fish_id = fish.m_id;
		res.fish_type = fish.m_kind;
		res.fish_path_type = 0;
		res.fish_path_index = fish.m_path;
		res.flip_y = fish.m_flip;
		res.speedNum = m_speeds[Math.Min(fish.m_kind, FISH_KIND_NUM) - 1];
		res.liveTime = (int)((DateTime.Now - fish.m_born).TotalSeconds * 100 * res.speedNum);
		res.liveMaxTime = FISH_LIFE_SECONDS * 100;
		res.mulNum = Multiple(fish.m_kind);
		res.createTime = new DateTimeOffset(fish.m_born).ToUnixTimeMilliseconds();
		res.start_time = startTime;
		return res;
	}

	// Every few seconds each room gets a batch of fish; kind and path follow from the fish id.
	// A player who hasn't shot for GAME_ROOM_IDLE_SECONDS (default 5 minutes) is put out of the room (810, in minutes).
	public static void Tick()
	{
		int idle = Program.EnvInt("GAME_ROOM_IDLE_SECONDS", 300);
		foreach (Room room in new List<Room>(m_rooms))
			foreach (Player player in room.Players())
				if (player.m_conn == null && (DateTime.Now - player.m_dropped).TotalMilliseconds >= LoginHandlers.Maro().connect_over_time_when_sock_closed)
					Leave(player);
				else if ((DateTime.Now - player.m_roomActive).TotalSeconds >= idle)
				{
					m_810_toc kick = new m_810_toc();
					kick.room_id = room.m_roomId;
					kick.over_time = (idle + 59) / 60;
					player.Send(kick);
					Leave(player);
				}
		foreach (Room room in m_rooms)
		{
			foreach (RoomFish old in new List<RoomFish>(room.m_fish.Values))
				if ((DateTime.Now - old.m_born).TotalSeconds > FISH_LIFE_SECONDS)
					room.m_fish.Remove(old.m_id);
			if (room.m_tick++ % FISH_PERIOD_SECONDS != 0)
				continue;
			m_10002_toc res = new m_10002_toc();
			res.roomId = room.m_roomId;
			res.tableId = room.m_tableId;
			for (int i = 0; i < 3; i++)
			{
				RoomFish fish = new RoomFish();
				fish.m_id = ++room.m_nextFishId;
				fish.m_kind = fish.m_id % BOMB_EVERY == 0 ? BOMB_KIND : (fish.m_id - 1) % FISH_KIND_NUM + 1;
				fish.m_path = (fish.m_id * 3 - 1) % FISH_PATH_NUM + 1;
				fish.m_flip = (fish.m_id - 1) / 3 % 2;
				fish.m_born = DateTime.Now.AddSeconds(i);
				room.m_fish.Add(fish.m_id, fish);
				m_10001_toc info = FishInfo(fish, i * 1000);
				info.liveTime = 0;
				res.v_many_fish.Add(info);
			}
			room.SendAll(res, null);
		}
	}

	static void GameState(Conn conn, object msg)
	{
		m_10000_tos req = (m_10000_tos)msg;
		m_10000_toc res = new m_10000_toc();
		res.roomId = req.roomId;
		res.tableId = req.tableId;
		res.game_status = 0;
		res.stage = 0;
		conn.Send(res);
	}

	// A shot costs the gun level in gold and is echoed to the whole room with the shooter's new gold;
	// one the player's gold can't pay puts them out of the seat (809).
	static void Shoot(Conn conn, object msg)
	{
		m_10003_tos req = (m_10003_tos)msg;
		Player player = conn.m_player;
		Room room = player.m_room;
		if (room != null && player.m_gold < player.m_gunLv)
		{
			m_809_toc kick = new m_809_toc();
			kick.reason_index = 10;
			kick.reason = "金币不足,请补充金币后再来";
			kick.room_id = room.m_roomId;
			kick.table_id = room.m_tableId;
			kick.seat_index = player.m_seat;
			conn.Send(kick);
			Leave(player);
			return;
		}
		if (room == null)
		{
			m_10005_toc fail = new m_10005_toc();
			fail.roomId = req.roomId;
			fail.tableId = req.tableId;
			fail.bullet_id = req.bullet_id;
			fail.seat_id = player.m_seat;
			fail.player_id = player.m_id;
			fail.er_reason = "不在房间中";
			conn.Send(fail);
			return;
		}
		player.m_gold -= player.m_gunLv;
		player.m_roomActive = DateTime.Now;
		m_10003_toc res = new m_10003_toc();
		res.roomId = room.m_roomId;
		res.tableId = room.m_tableId;
		res.bullet_id = req.bullet_id;
		res.seat_id = player.m_seat;
		res.player_id = player.m_id;
		res.bullet_radian = req.bullet_radian;
		res.bullet_level = player.m_gunLv;
		res.bullet_multiple = req.bullet_multiple;
		res.bullet_speed = req.bullet_speed;
		res.buttle_recover_count = req.buttle_recover_count;
		res.startX = req.startX;
		res.startY = req.startY;
		res.dirX = req.dirX;
		res.dirY = req.dirY;
		res.liveTime = req.liveTime;
		res.liveMaxTime = req.liveMaxTime;
		res.aimFishId = req.aimFishId;
		res.trigger_property = req.trigger_property;
		res.gun_id = req.gun_id;
		res.gun_direction = req.gun_direction;
		res.gold = player.m_gold;
		room.SendAll(res, null);
	}

	// Each hit counts on its fish (a double-damage one twice); a fish of kind k dies on its k-th hit, paying multiple x gun level.
	// 掉落: a hit that leaves a fish of kind 3 or more alive drops a lottery ticket (10039); a kill drops a lock card,
	// of kind 4 or more also an ice card (in the 10007). Drops go to the player's props.
	static void Hit(Conn conn, object msg)
	{
		m_10006_tos req = (m_10006_tos)msg;
		Player player = conn.m_player;
		Room room = player.m_room;
		if (room == null)
			return;
		m_10006_toc ack = new m_10006_toc();
		ack.roomId = room.m_roomId;
		ack.tableId = room.m_tableId;
		ack.seat_id = player.m_seat;
		ack.player_id = player.m_id;
		ack.bullet_id = req.bullet_id;
		ack.szfish_id.AddRange(req.szfish_id);
		conn.Send(ack);

		m_10007_toc dead = new m_10007_toc();
		m_10039_toc drop = new m_10039_toc();
		m_10015_toc twice = new m_10015_toc();
		twice.szfish_id.AddRange(req.szfish_id.FindAll(id => room.m_fish.ContainsKey(id)));
		twice.double_damage = twice.szfish_id.Count > 0 && ++room.m_hitNum % DOUBLE_EVERY == 0 ? 2 : 1;
		if (twice.double_damage > 1)
		{
			twice.roomId = room.m_roomId;
			twice.tableId = room.m_tableId;
			twice.seat_index = player.m_seat;
			twice.player_id = player.m_id;
			room.SendAll(twice, null);
		}
		int multiple = 0;
		foreach (int id in req.szfish_id)
		{
			RoomFish fish;
			if (!room.m_fish.TryGetValue(id, out fish))
				continue;
			if ((fish.m_hits += twice.double_damage) < fish.m_kind && fish.m_kind != BOMB_KIND)
			{
				if (fish.m_kind >= 3)
					drop.v_fall_items.Add(Drop(player, id, 1002));
				continue;
			}
			multiple += Kill(player, fish, dead);
			if (fish.m_kind == BOMB_KIND)
				player.m_bombs++;
			dead.v_fall_items.Add(Drop(player, id, 2001));
			if (fish.m_kind >= 4)
				dead.v_fall_items.Add(Drop(player, id, 2002));
		}
		if (drop.v_fall_items.Count > 0)
		{
			drop.roomId = room.m_roomId;
			drop.tableId = room.m_tableId;
			drop.seat_index = player.m_seat;
			drop.player_id = player.m_id;
			room.SendAll(drop, null);
		}
		bool spent = player.m_specialGun > 0 && req.gun_id == player.m_specialGun;
		Pay(player, dead, multiple, spent ? player.m_specialGun : player.m_gunId);
		if (spent)
			player.m_specialGun = 0;
	}

	// The game asks for the seat's gun once a special cannon has gone: the room gets it (10008).
	static void GunBack(Conn conn, object msg)
	{
		if (conn.m_player.m_room != null)
			conn.m_player.m_room.SendAll(GunInfo(conn.m_player), null);
	}

	// The bomb's catcher names the fish on their screen: those still alive die, paid as a hit's kills are.
	static void FullScreenBomb(Conn conn, object msg)
	{
		m_10034_tos req = (m_10034_tos)msg;
		Player player = conn.m_player;
		Room room = player.m_room;
		if (room == null || player.m_bombs == 0)
			return;
		player.m_bombs--;
		m_10007_toc dead = new m_10007_toc();
		int multiple = 0;
		foreach (int id in req.szfish_id)
		{
			RoomFish fish;
			if (!room.m_fish.TryGetValue(id, out fish) || fish.m_kind == BOMB_KIND)
				continue;
			multiple += Kill(player, fish, dead);
		}
		Pay(player, dead, multiple, player.m_gunId);
	}

	// A fish dies: out of the room, into the 10007, counted for the novice task; its multiple is returned.
	static int Kill(Player player, RoomFish fish, m_10007_toc dead)
	{
		player.m_room.m_fish.Remove(fish.m_id);
		dead.szfish_id.Add(fish.m_id);
		GunSkillHandlers.NoviceKill(player, fish.m_kind);
		return Multiple(fish.m_kind);
	}

	// The 10007 names the gun that caught: 20 and up show the special gun's catch.
	static void Pay(Player player, m_10007_toc dead, int multiple, int gunId)
	{
		Room room = player.m_room;
		if (dead.szfish_id.Count == 0)
			return;
		int reward = multiple * player.m_gunLv;
		player.m_gold += reward;
		dead.roomId = room.m_roomId;
		dead.tableId = room.m_tableId;
		dead.seat_id = player.m_seat;
		dead.player_id = player.m_id;
		dead.gold = reward;
		dead.gun_id = gunId;
		dead.gun_lv = player.m_gunLv;
		dead.multiple = multiple;
		dead.trigger_property = 0;
		dead.total_gold = player.m_gold;
		room.SendAll(dead, null);
		AddExp(player, multiple);
		EggDuobaoHandlers.LotteryAdd(player, dead.szfish_id.Count, reward);
		if (player.m_specialGun == 0 && dead.szfish_id.FindAll(id => room.m_bosses.Remove(id)).Count > 0)
			SpecialGun(player, BOSS_GUN);
	}

	// The seat's gun to the room (10008): the special gun given.
	static void SpecialGun(Player player, int gunId)
	{
		player.m_specialGun = gunId;
		player.m_room.SendAll(GunInfo(player), null);
	}

	static fall_item_toc Drop(Player player, int fishId, int itemId)
	{
		player.AddProp(itemId, 1);
		fall_item_toc item = new fall_item_toc();
		item.fish_id = fishId;
		item.items_id = itemId;
		return item;
	}

	// 自动开火 comes with the month card; without one the client opens the month card page.
	static void AutoShoot(Conn conn, object msg)
	{
		Player player = conn.m_player;
		if (player.m_room == null)
			return;
		m_10038_toc res = new m_10038_toc();
		res.roomId = player.m_room.m_roomId;
		res.tableId = player.m_room.m_tableId;
		res.seat_index = player.m_seat;
		res.player_id = player.m_id;
		res.is_auto_fire = player.m_monthCardDays > 0 ? 1 : 0;
		conn.Send(res);
	}

	// 经验: 每级需要 等级 x 100, 升级奖励 等级 x 1000 金币 (1132 to the room).
	static void AddExp(Player player, int exp)
	{
		player.m_exp += exp;
		if (player.m_exp < player.m_level * 100)
			return;
		player.m_exp -= player.m_level * 100;
		player.m_level++;
		player.m_gold += player.m_level * 1000;
		m_1132_toc res = new m_1132_toc();
		res.room_id = player.m_room.m_roomId;
		res.table_id = player.m_room.m_tableId;
		res.seat_index = player.m_seat;
		res.player_id = player.m_id;
		res.level = player.m_level;
		res.get_gold = player.m_level * 1000;
		player.m_room.SendAll(res, null);
	}

	// 炮的等级: up to the unlocked level, echoed to the room.
	static void GunLv(Conn conn, object msg)
	{
		m_10025_tos req = (m_10025_tos)msg;
		Player player = conn.m_player;
		if (player.m_room == null || req.modification_lv < 1 || req.modification_lv > player.m_unlockGunLv)
		{
			m_10026_toc fail = new m_10026_toc();
			fail.er_index = 1;
			fail.er_reason = "炮台等级未解锁";
			conn.Send(fail);
			return;
		}
		player.m_gunLv = req.modification_lv;
		m_10025_toc res = new m_10025_toc();
		res.roomId = player.m_room.m_roomId;
		res.tableId = player.m_room.m_tableId;
		res.seat_index = player.m_seat;
		res.player_id = player.m_id;
		res.gun_lv = player.m_gunLv;
		player.m_room.SendAll(res, null);
	}

	// The fish the client still shows but that are gone here.
	static void ReconnectFishDead(Conn conn, object msg)
	{
		m_10040_tos req = (m_10040_tos)msg;
		Player player = conn.m_player;
		if (player.m_room == null)
			return;
		m_10040_toc res = new m_10040_toc();
		res.roomId = player.m_room.m_roomId;
		res.tableId = player.m_room.m_tableId;
		res.seat_id = player.m_seat;
		res.player_id = player.m_id;
		foreach (int id in req.szfish_id)
			if (!player.m_room.m_fish.ContainsKey(id))
				res.szfish_id.Add(id);
		conn.Send(res);
	}
}
