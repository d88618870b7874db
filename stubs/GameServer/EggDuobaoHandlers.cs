// Stand-in for the game's server: the Duobao treasure draw (goods, issues, joins, exchanges, records, address) and the room's lottery (10027, 10028, 10041).
using System;
using System.Collections.Generic;
using MyProto;

// One good of the Duobao hall: each issue sells need_passengers shares of each_lottery 奖券; exchanging costs all the shares at once.
public class DuobaoGood
{
	public int m_id;
	public string m_name;
	public int m_weizhi;
	public int m_each;
	public int m_shares;
	public int m_left;    // 今日剩余, taken by exchanges
	public DuobaoIssue m_issue;
}

// One issue (期) of a good; full, it draws its winner DRAW_SECONDS later.
public class DuobaoIssue
{
	public long m_no;
	public DuobaoGood m_good;
	public List<DuobaoJoin> m_joins = new List<DuobaoJoin>();
	public DateTime m_drawTime = DateTime.MaxValue;
	public DuobaoJoin m_winner;
	public long m_winNo;
}

public class DuobaoJoin
{
	public Player m_player;
	public int m_lottery;
	public DateTime m_time;
	public List<long> m_nos = new List<long>();
}

public class DuobaoExchange
{
	public Player m_player;
	public long m_no;
	public DuobaoGood m_good;
	public DateTime m_time;
}

public static class EggDuobaoHandlers
{
	const int DRAW_SECONDS = 5;
	const long FIRST_NO = 10000001;    // 号码 of an issue's first share
	static long m_nextNo = 1;
	static List<DuobaoGood> m_goods = new List<DuobaoGood>();
	static List<DuobaoIssue> m_issues = new List<DuobaoIssue>();
	static List<DuobaoExchange> m_exchanges = new List<DuobaoExchange>();
	static Random m_random = new Random();

	public static void Reg()
	{
		AddGood(1, "10元话费", 6, 1, 10, 5);
		AddGood(2, "50元京东卡", 6, 5, 20, 3);
		AddGood(3, "智能手机", 1, 10, 200, 1);
		Program.Reg(1400, (conn, msg) => { m_1400_toc res = new m_1400_toc(); GoodsList(res.v_shopping_mall_goods_list, ((m_1400_tos)msg).weizhi); conn.Send(res); });
		Program.Reg(1412, (conn, msg) => { m_1412_toc res = new m_1412_toc(); GoodsList(res.v_shopping_mall_goods_list, ((m_1412_tos)msg).weizhi); conn.Send(res); });
		Program.Reg(1408, GoodsDetail);
		Program.Reg(1413, (conn, msg) => conn.Send(new m_1413_toc { v_shopping_mall_goods = GoodsInfo(Good(((m_1413_tos)msg).prop_id)) }));
		Program.Reg(1401, Countdown);
		Program.Reg(1409, Join);
		Program.Reg(1411, Exchange);
		Program.Reg(1402, Joining);
		Program.Reg(1403, LotteryResult);
		Program.Reg(1404, WinRecord);
		Program.Reg(1405, ExchangeRecord);
		Program.Reg(1415, LookNum);
		Program.Reg(1421, Wangqi);
		Program.Reg(1406, Address);
		Program.Reg(1407, UpdateAddress);
		Program.Reg(1422, (conn, msg) => conn.Send(new m_1422_toc { is_need_address = NeedAddress(conn.m_player) ? 1 : 0 }));
		Program.Reg(304, PhoneCode);
		Program.Reg(10027, LotteryInfo);
		Program.Reg(10028, Lottery);
	}

	static void AddGood(int id, string name, int weizhi, int each, int shares, int left)
	{
		DuobaoGood good = new DuobaoGood { m_id = id, m_name = name, m_weizhi = weizhi, m_each = each, m_shares = shares, m_left = left };
		NewIssue(good);
		m_goods.Add(good);
	}

	static void NewIssue(DuobaoGood good)
	{
		good.m_issue = new DuobaoIssue { m_no = m_nextNo++, m_good = good };
		m_issues.Add(good.m_issue);
	}

	static DuobaoGood Good(int id)
	{
		Draw();
		return m_goods.Find(g => g.m_id == id);
	}

	// Full issues whose time has come draw one of their numbers.
	static void Draw()
	{
		foreach (DuobaoIssue issue in m_issues)
		{
			if (issue.m_winner != null || DateTime.Now < issue.m_drawTime)
				continue;
			issue.m_winNo = FIRST_NO + m_random.Next(issue.m_good.m_shares);
			issue.m_winner = issue.m_joins.Find(j => j.m_nos.Contains(issue.m_winNo));
		}
	}

	static string Time(DateTime time)
	{
		return time.ToString("yyyy-MM-dd HH:mm:ss");
	}

	static int Joined(DuobaoIssue issue)
	{
		int sum = 0;
		foreach (DuobaoJoin join in issue.m_joins)
			sum += join.m_lottery;
		return sum;
	}

	static int Mine(DuobaoIssue issue, Player player)
	{
		int sum = 0;
		foreach (DuobaoJoin join in issue.m_joins)
			if (join.m_player == player)
				sum += join.m_lottery;
		return sum;
	}

	static long CountdownOf(DuobaoGood good)
	{
		DuobaoIssue issue = m_issues.FindLast(i => i.m_good == good && i.m_winner == null && i.m_drawTime != DateTime.MaxValue);
		return issue == null ? 0 : (long)Math.Ceiling((issue.m_drawTime - DateTime.Now).TotalSeconds);
	}

	static shopping_mall_goods_info_toc GoodsInfo(DuobaoGood good)
	{
		DuobaoIssue issue = good.m_issue;
		DuobaoIssue last = m_issues.FindLast(i => i.m_good == good && i.m_winner != null);
		shopping_mall_goods_info_toc info = new shopping_mall_goods_info_toc();
		info.duobao_no = issue.m_no;
		info.shangpin_id = good.m_id;
		info.need_lottery = good.m_each * good.m_shares;
		info.each_lottery = good.m_each;
		info.join_lottery = Joined(issue);
		info.need_passengers = good.m_shares;
		info.join_passengers = info.join_lottery / good.m_each;
		info.weizhi = good.m_weizhi;
		info.letf_count = good.m_left;
		info.shangpin_name = good.m_name;
		info.create_timedatetime = "";
		info.count_down_time = CountdownOf(good);
		info.last_win_nick_name = last == null ? "" : last.m_winner.m_player.m_nickName;
		return info;
	}

	static void GoodsList(List<shopping_mall_goods_info_toc> list, int weizhi)
	{
		Draw();
		foreach (DuobaoGood good in m_goods)
			if (good.m_weizhi == weizhi)
				list.Add(GoodsInfo(good));
	}

	static void GoodsDetail(Conn conn, object msg)
	{
		shopping_mall_goods_info_toc info = GoodsInfo(Good(((m_1408_tos)msg).prop_id));
		m_1408_toc res = new m_1408_toc();
		res.duobao_no = info.duobao_no;
		res.shangpin_id = info.shangpin_id;
		res.need_lottery = info.need_lottery;
		res.each_lottery = info.each_lottery;
		res.join_lottery = info.join_lottery;
		res.need_passengers = info.need_passengers;
		res.join_passengers = info.join_passengers;
		res.weizhi = info.weizhi;
		res.letf_count = info.letf_count;
		res.shangpin_name = info.shangpin_name;
		res.create_timedatetime = info.create_timedatetime;
		conn.Send(res);
	}

	static void Countdown(Conn conn, object msg)
	{
		Draw();
		m_1401_toc res = new m_1401_toc();
		foreach (DuobaoIssue issue in m_issues)
			if (issue.m_winner == null && issue.m_drawTime != DateTime.MaxValue)
				res.v_goods_count_down_list.Add(new shopping_mall_goods_count_down_toc { duobao_no = issue.m_no, shangpin_id = issue.m_good.m_id, count_down_time = CountdownOf(issue.m_good), shangpin_name = issue.m_good.m_name });
		conn.Send(res);
	}

	// 参与: join_lottery 奖券 buy join_lottery / each_lottery shares of the good's current issue, one 号码 each.
	static void Join(Conn conn, object msg)
	{
		m_1409_tos req = (m_1409_tos)msg;
		Player player = conn.m_player;
		DuobaoGood good = Good(req.shangpin_id);
		m_1409_toc res = new m_1409_toc();
		int left = good == null ? 0 : good.m_each * good.m_shares - Joined(good.m_issue);
		if (good == null || good.m_issue.m_no != req.duobao_no)
			res.reason_str = "本期已结束";
		else if (req.join_lottery <= 0 || req.join_lottery % good.m_each != 0 || req.join_lottery > left)
			res.reason_str = "参与奖券数不对";
		else if (player.m_lottery < req.join_lottery)
			res.reason_str = "奖券不足";
		else
		{
			DuobaoIssue issue = good.m_issue;
			DuobaoJoin join = new DuobaoJoin { m_player = player, m_lottery = req.join_lottery, m_time = DateTime.Now };
			for (int i = 0; i < req.join_lottery / good.m_each; i++)
				join.m_nos.Add(FIRST_NO + Joined(issue) / good.m_each + i);
			issue.m_joins.Add(join);
			player.m_lottery -= req.join_lottery;
			res.reason_str = "参与成功";
			if (Joined(issue) == good.m_each * good.m_shares)
			{
				issue.m_drawTime = DateTime.Now.AddSeconds(DRAW_SECONDS);
				NewIssue(good);
				res.reason_str = "参与成功, 本期已满, " + DRAW_SECONDS + "秒后开奖";
			}
			res.join_lottery = Joined(issue);
			res.join_passengers = res.join_lottery / good.m_each;
		}
		res.reason_index = res.reason_str.StartsWith("参与成功") ? 0 : 1;
		res.my_lottery = player.m_lottery;
		conn.Send(res);
	}

	// 兑换: the whole price at once, while today's stock lasts.
	static void Exchange(Conn conn, object msg)
	{
		m_1411_tos req = (m_1411_tos)msg;
		Player player = conn.m_player;
		DuobaoGood good = Good(req.shangpin_id);
		m_1411_toc res = new m_1411_toc();
		if (good == null || good.m_left <= 0)
			res.reason_str = "今日已兑完";
		else if (player.m_lottery < good.m_each * good.m_shares)
			res.reason_str = "奖券不足";
		else
		{
			player.m_lottery -= good.m_each * good.m_shares;
			good.m_left--;
			m_exchanges.Add(new DuobaoExchange { m_player = player, m_no = good.m_issue.m_no, m_good = good, m_time = DateTime.Now });
			res.reason_str = "兑换成功";
		}
		res.reason_index = res.reason_str == "兑换成功" ? 0 : 1;
		res.my_lottery = player.m_lottery;
		conn.Send(res);
	}

	static void Joining(Conn conn, object msg)
	{
		m_1402_toc res = new m_1402_toc();
		foreach (DuobaoIssue issue in m_issues)
		{
			int mine = Mine(issue, conn.m_player);
			if (mine > 0 && issue.m_drawTime == DateTime.MaxValue)
				res.v_joining_list.Add(new shopping_mall_joining_toc { duobao_no = issue.m_no, shangpin_id = issue.m_good.m_id, need_lottery = issue.m_good.m_each * issue.m_good.m_shares, join_lottery = Joined(issue), join_count = mine, shangpin_name = issue.m_good.m_name });
		}
		conn.Send(res);
	}

	static shopping_mall_award_results_toc Result(DuobaoIssue issue, Player player)
	{
		shopping_mall_award_results_toc info = new shopping_mall_award_results_toc();
		info.duobao_no = issue.m_no;
		info.shangpin_id = issue.m_good.m_id;
		info.need_lottery = issue.m_good.m_each * issue.m_good.m_shares;
		info.join_count = player == null ? 0 : Mine(issue, player);
		info.is_win = player != null && issue.m_winner.m_player == player ? 1 : 0;
		info.win_no = issue.m_winNo;
		info.shangpin_name = issue.m_good.m_name;
		info.nick_name = issue.m_winner.m_player.m_nickName;
		info.win_join_count = Mine(issue, issue.m_winner.m_player);
		info.award_results_time = Time(issue.m_drawTime);
		return info;
	}

	static void LotteryResult(Conn conn, object msg)
	{
		Draw();
		m_1403_toc res = new m_1403_toc();
		foreach (DuobaoIssue issue in m_issues)
			if (issue.m_winner != null && Mine(issue, conn.m_player) > 0)
				res.v_award_results_list.Add(Result(issue, conn.m_player));
		conn.Send(res);
	}

	static void WinRecord(Conn conn, object msg)
	{
		Draw();
		m_1404_toc res = new m_1404_toc();
		foreach (DuobaoIssue issue in m_issues)
			if (issue.m_winner != null && issue.m_winner.m_player == conn.m_player)
				res.v_win_award_results_list.Add(new shopping_mall_win_award_results_toc { duobao_no = issue.m_no, shangpin_id = issue.m_good.m_id, need_lottery = issue.m_good.m_each * issue.m_good.m_shares, join_count = Mine(issue, conn.m_player), is_deliver_goods = 0, win_no = issue.m_winNo, shangpin_name = issue.m_good.m_name, award_results_time = Time(issue.m_drawTime) });
		conn.Send(res);
	}

	static void ExchangeRecord(Conn conn, object msg)
	{
		m_1405_toc res = new m_1405_toc();
		foreach (DuobaoExchange ex in m_exchanges)
			if (ex.m_player == conn.m_player)
				res.v_exchange_results_list.Add(new shopping_mall_exchange_results_toc { duobao_no = ex.m_no, shangpin_id = ex.m_good.m_id, need_lottery = ex.m_good.m_each * ex.m_good.m_shares, is_deliver_goods = 0, shangpin_name = ex.m_good.m_name, award_results_time = Time(ex.m_time) });
		conn.Send(res);
	}

	// 查看号码: the player's numbers in one issue.
	static void LookNum(Conn conn, object msg)
	{
		m_1415_tos req = (m_1415_tos)msg;
		m_1415_toc res = new m_1415_toc();
		DuobaoIssue issue = m_issues.Find(i => i.m_no == req.duobao_no);
		if (issue != null)
			foreach (DuobaoJoin join in issue.m_joins)
				if (join.m_player == conn.m_player)
					foreach (long no in join.m_nos)
						res.v_join_info_list.Add(new shopping_mall_join_info_toc { win_no = no, join_lottery = join.m_lottery, join_time = Time(join.m_time) });
		conn.Send(res);
	}

	// 往期: the drawn issues of one good.
	static void Wangqi(Conn conn, object msg)
	{
		Draw();
		int id = ((m_1421_tos)msg).prop_id;
		m_1421_toc res = new m_1421_toc();
		foreach (DuobaoIssue issue in m_issues)
			if (issue.m_winner != null && issue.m_good.m_id == id)
				res.v_award_results_list.Add(Result(issue, null));
		conn.Send(res);
	}

	static bool NeedAddress(Player player)
	{
		Draw();
		bool won = m_issues.Exists(i => i.m_winner != null && i.m_winner.m_player == player) || m_exchanges.Exists(e => e.m_player == player);
		return won && player.m_address[2] == "";
	}

	static void Address(Conn conn, object msg)
	{
		string[] address = conn.m_player.m_address;
		conn.Send(new m_1406_toc { consignee_name = address[0], consignee_province = address[1], consignee_address = address[2], consignee_phone = address[3] });
	}

	static void UpdateAddress(Conn conn, object msg)
	{
		m_1407_tos req = (m_1407_tos)msg;
		Player player = conn.m_player;
		m_1407_toc res = new m_1407_toc();
		if (player.m_smsCode == null || req.verification_code != player.m_smsCode || req.consignee_phone != player.m_smsPhone)
			res.reason_str = "验证码错误";
		else
		{
			player.m_address = new[] { req.consignee_name, req.consignee_province, req.consignee_address, req.consignee_phone };
			player.m_smsCode = null;
			res.reason_str = "收货地址已保存";
		}
		res.reason_index = res.reason_str == "收货地址已保存" ? 0 : 1;
		res.phone_num = player.m_address[3];
		conn.Send(res);
	}

	// 验证码: no SMS here; the code goes to the server's log.
	static void PhoneCode(Conn conn, object msg)
	{
		m_304_tos req = (m_304_tos)msg;
		conn.m_player.m_smsPhone = req.phone_num;
		conn.m_player.m_smsCode = m_random.Next(100000, 1000000).ToString();
		Program.Log("sms " + req.phone_num + " code " + conn.m_player.m_smsCode);
		conn.Send(new m_304_toc { reason_index = 0, reason_str = "验证码已发送" });
	}

	// 房间抽奖, as src/Resources/choujiang.json: 档 n needs jisha fish and jifen points; its six prizes (奖券, 奖券, 钻石, 金币 x3) by gailvyi..gailvliu.
	const int LOTTERY_FISH = 10;
	static readonly int[] LOTTERY_SCORE = { 1000, 5000, 20000, 50000, 100000, 200000 };
	static readonly int[][] LOTTERY_PRIZES = { new[] { 1, 2, 1, 500, 1000, 1500 }, new[] { 2, 4, 2, 2500, 5000, 7500 }, new[] { 5, 10, 5, 10000, 20000, 30000 },
		new[] { 10, 20, 10, 25000, 50000, 75000 }, new[] { 20, 40, 20, 50000, 100000, 150000 }, new[] { 50, 100, 50, 100000, 200000, 300000 } };
	static readonly int[] LOTTERY_RATES = { 20, 10, 10, 30, 20, 10 };

	// Called by the room for each kill: its gold goes to the pool, and the jisha-th fish opens the lottery (10041).
	public static void LotteryAdd(Player player, int fish, int gold)
	{
		bool ready = player.m_lotteryFish >= LOTTERY_FISH;
		player.m_lotteryFish += fish;
		player.m_lotteryScore += gold;
		if (!ready && player.m_lotteryFish >= LOTTERY_FISH)
			player.Send(new m_10041_toc());
	}

	static void LotteryInfo(Conn conn, object msg)
	{
		m_10027_tos req = (m_10027_tos)msg;
		Player player = conn.m_player;
		conn.Send(new m_10027_toc { roomId = req.roomId, tableId = req.tableId, seat_index = req.seat_index, player_id = player.m_id, lottery_score = player.m_lotteryScore, lottery_fish = player.m_lotteryFish });
	}

	static void Lottery(Conn conn, object msg)
	{
		m_10028_tos req = (m_10028_tos)msg;
		Player player = conn.m_player;
		// 档 1 goes by the fish alone, as the client's LotteryViews does; the higher ones by the points.
		int tier = LOTTERY_SCORE.Length - 1;
		while (tier > 0 && player.m_lotteryScore < LOTTERY_SCORE[tier])
			tier--;
		if (req.player_id != player.m_id || player.m_lotteryFish < LOTTERY_FISH)
		{
			conn.Send(new m_10029_toc { roomId = req.roomId, tableId = req.tableId, seat_index = req.seat_index, player_id = req.player_id, er_index = 1, er_reason = req.player_id != player.m_id ? "玩家不对" : "奖金鱼不足, 不能抽奖" });
			return;
		}
		int roll = m_random.Next(100), prize = 0;
		while (roll >= LOTTERY_RATES[prize])
			roll -= LOTTERY_RATES[prize++];
		m_10028_toc res = new m_10028_toc { roomId = req.roomId, tableId = req.tableId, seat_index = req.seat_index, player_id = player.m_id };
		int num = LOTTERY_PRIZES[tier][prize];
		if (prize < 2)
			res.lottery = num;
		else if (prize == 2)
			res.diamonds = num;
		else
			res.gold = num;
		player.AddProp(prize < 2 ? 1002 : prize == 2 ? 1003 : 1001, num);
		player.m_lotteryScore = 0;
		player.m_lotteryFish = 0;
		conn.Send(res);
	}
}
