// Stand-in for the Unity player: the prefabs that carry a script, Resources path -> the game's scripts on the prefab's root.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

static class Prefabs
{
	static readonly Dictionary<string, Type[]> s_Prefabs = new Dictionary<string, Type[]>
	{
		{ "Prefab/7_days/Sign", new[] { typeof(LoginRewardsViews) } },
		{ "Prefab/Activity/activity", new[] { typeof(ActivityViews), typeof(GongGaoViews) } },
		{ "Prefab/Backpack/backpackshell", new[] { typeof(BackPackTipView) } },
		{ "Prefab/BenzBMW/close", new[] { typeof(CloseTipViews) } },
		{ "Prefab/BenzBMW/players", new[] { typeof(BenzBmwPlayerView) } },
		{ "Prefab/Chat/chat_club", new[] { typeof(ChatClubView) } },
		{ "Prefab/Duobao/DuobaoAddress", new[] { typeof(DuobaoAdressView) } },
		{ "Prefab/Duobao/DuobaoCountdown", new[] { typeof(DuobaoCountdownView) } },
		{ "Prefab/Duobao/DuobaoHall", new[] { typeof(DuobaoHallView) } },
		{ "Prefab/Duobao/DuobaoPhone", new[] { typeof(DuobaoPhoneViews) } },
		{ "Prefab/Duobao/DuobaoRank", new[] { typeof(DuobaoRankView) } },
		{ "Prefab/Duobao/DuobaoRecord", new[] { typeof(DuobaoRecordViews) } },
		{ "Prefab/Duobao/DuobaoSelect", new[] { typeof(DuobaoSelectView) } },
		{ "Prefab/Duobao/DuobaoWangqi", new[] { typeof(DuobaoWangqiViews) } },
		{ "Prefab/Egg/egg", new[] { typeof(EggViews) } },
		{ "Prefab/EveryDayGift/everydaygift", new[] { typeof(EveryDayGiftView) } },
		{ "Prefab/Backpack/backpack", new[] { typeof(BackPackView) } },
		{ "Prefab/Egg/eggbug", new[] { typeof(eggbuyViews) } },
		{ "Prefab/Equipment/equipment", new[] { typeof(EquipmentViews) } },
		{ "Prefab/First-Charge/FirstCharge", new[] { typeof(FirstChargeView) } },
		{ "Prefab/Lottery/lottery", new[] { typeof(LotteryViews) } },
		{ "Prefab/Lottery/select", new[] { typeof(LotterySelectView) } },
		{ "Prefab/MainGame/BossFishCatch", new[] { typeof(UiCatchBoss) } },
		{ "Prefab/Mining/mining", new[] { typeof(MiningViews) } },
		{ "Prefab/NoviceGuild/NoviceGuildone", new[] { typeof(NoviceGuildViews) } },
		{ "Prefab/NoviceGuild/NoviceGuildtwo", new[] { typeof(NoviceGuildViews) } },
		{ "Prefab/Personal_Data/SureName", new[] { typeof(SureNameViews) } },
		{ "Prefab/Public/Alms", new[] { typeof(AlmsView) } },
		// The tip closes itself: a SecPageClose on the image of each of its buttons, named in s_Names.
		{ "Prefab/Public/TipsDialog", new[] { typeof(TipsDialogView), typeof(SecPageClose), typeof(SecPageClose) } },
		{ "Prefab/Public/newPMD", new[] { typeof(PMDView) } },
		// The reward closes itself when clicked: a SecPageClose whose SecPage is the dialog's own image (s_Own).
		{ "Prefab/Reward/reward", new[] { typeof(RewardDialogView), typeof(SecPageClose) } },
		{ "Prefab/Rank/rank", new[] { typeof(RankViews) } },
		{ "Prefab/Setting/setting", new[] { typeof(SettingViews) } },
		{ "Prefab/Setting/bind_phone", new[] { typeof(BindPhoneViews) } },
		{ "Prefab/Setting/setting_phonetip", new[] { typeof(SettingTipViews) } },
		{ "Prefab/Setting/setting_tip", new[] { typeof(SettingTipViews) } },
		{ "Prefab/Setting/updata_phone", new[] { typeof(UpdataPhoneViews) } },
		{ "Prefab/Shop/PayChoose", new[] { typeof(PayViews) } },
		{ "Prefab/Shop/PropCardBuy", new[] { typeof(PropPayViews) } },
		{ "Prefab/Shop/shop", new[] { typeof(ShopViews) } },
		{ "Prefab/ShzGame/HelpView", new[] { typeof(HelpView) } },
		{ "Prefab/ShzGame/close", new[] { typeof(CloseTipViews) } },
		{ "Prefab/UnlockGun/samlllock", new[] { typeof(SmallLockViews) } },
		{ "Prefab/UnlockGun/unlockgun", new[] { typeof(UnlockGunViews) } },
		{ "Prefab/Vip/vip", new[] { typeof(VipViews) } },
		{ "Prefab/WebView/WebView", new[] { typeof(WebView) } },
		{ "Prefab/month_card/MonthCard", new[] { typeof(MonthCardView) } },
		// Opened only by a hall button through HallView.onClickSecPage, its path set in the Inspector:
		// the Player names these paths after the folders the code loads their parts from.
		{ "Prefab/Mail/mail", new[] { typeof(MailViews) } },
		{ "Prefab/Task/task", new[] { typeof(TaskViews) } },
		{ "Prefab/Chat/club", new[] { typeof(ClubViews) } },
		{ "Prefab/Personal_Data/personal_data", new[] { typeof(PersonalDataViews) } },
		{ "Prefab/Lucky/lucky", new[] { typeof(LuckyWheelViews) } },
		{ "Prefab/Lucky/cashcow", new[] { typeof(CashCowViews) } },
		{ "Prefab/Match/match", new[] { typeof(MatchViews) } },
		{ "Prefab/Public/customer", new[] { typeof(CustomerViews) } },
		{ "Prefab/Public/littlegames", new[] { typeof(LittleGamesViews) } },
		{ "Prefab/Share/share", new[] { typeof(ShareViews) } },
		{ "Prefab/Help/help", new[] { typeof(HelpView) } },
	};

	// Guns are loaded by id: Prefab/Pool/Gun/Gun_<id>.
	const string GunPrefix = "Prefab/Pool/Gun/Gun_";
	const string FishPrefix = "Prefab/Pool/Fish/Fish_";
	const string BulletPrefix = "Prefab/Pool/Bullet/zidan_";
	// A gun's barrels (up to 3), their animations and muzzles, and the 6 muzzles of the VIP guns: field -> size.
	static readonly (string, int)[] s_GunArrays = { ("mGunObjs", 3), ("mGunDefautlAnimation", 3), ("mGunShotAnimation", 3), ("_SprShipBg", 3), ("gun_point", 3), ("specVipGunPoints", 6) };

	// The special cannons come and go with their ship's and gun's appear animations, each a pass of blank frames
	// (battery.json's ziyuanid: 10034 gun 20, 10035 gun 21); only the end of the going asks for the gun back.
	static readonly HashSet<string> s_AppearingGuns = new HashSet<string> { GunPrefix + "10034", GunPrefix + "10035" };

	// Children the code finds by name among the prefab's children (not by Find, which makes what it misses).
	static readonly Dictionary<string, (string, Type[])[]> s_Children = new Dictionary<string, (string, Type[])[]>
	{
		{ "Prefab/Chat/chat_club_item", new[] { ("head", new[] { typeof(Image) }), ("name", new[] { typeof(Text) }), ("time", new[] { typeof(Text) }), ("Text", new[] { typeof(Text) }) } },
		{ "Prefab/Chat/chat_hall_item", new[] { ("head", new[] { typeof(Image) }), ("name", new[] { typeof(Text) }), ("time", new[] { typeof(Text) }), ("content", new[] { typeof(Image) }), ("content/text", new[] { typeof(Text) }) } },
		{ "Prefab/Match/item", new[] { ("id", new[] { typeof(Text) }), ("lock", new[] { typeof(Image) }), ("name", new[] { typeof(Text) }), ("num", new[] { typeof(Text) }), ("money", new[] { typeof(Text) }), ("button", new[] { typeof(Button) }) } },
		{ "Prefab/UnlockGun/item", new[] { ("times", new[] { typeof(Text) }), ("already", new[] { typeof(Image) }), ("meng", new[] { typeof(Image) }), ("unlockBtn", new[] { typeof(Button) }), ("suo", new[] { typeof(Image) }) } },
		{ "Prefab/Task/TaskItem", new[] { ("t_description", new[] { typeof(Text) }), ("t_progress", new[] { typeof(Text) }), ("t_icon", new[] { typeof(Image) }), ("reward_num", new[] { typeof(Text) }), ("state", new[] { typeof(Image) }), ("getState", new[] { typeof(Image) }), ("t_button", new[] { typeof(Button) }) } },
		{ "Prefab/Mail/SelectBtn", new[] { ("name", new[] { typeof(Image) }), ("data", new[] { typeof(Text) }), ("sender", new[] { typeof(Text) }), ("close", new[] { typeof(Button) }) } },
		{ "Prefab/Shop/s_item1", new[] { ("s_jinbi", new[] { typeof(Text) }), ("s_money", new[] { typeof(Image) }), ("s_double", new[] { typeof(Image) }), ("s_double_tip", new[] { typeof(Text) }), ("s_doubleicon", new[] { typeof(Image) }), ("s_pirce", new[] { typeof(Text) }), ("s_buy_btn", new[] { typeof(Button) }) } },
		{ "Prefab/Equipment/item", new[] { ("name", new[] { typeof(Image) }), ("price", new[] { typeof(Text) }), ("yuan", new[] { typeof(Image) }), ("icon", new[] { typeof(Image) }), ("buyBtn", new[] { typeof(Button) }), ("tianshu", new[] { typeof(Image) }), ("c_tianshu", new[] { typeof(Image) }), ("surplusday", new[] { typeof(Text) }), ("tip", new[] { typeof(Image) }),
			("c_tianshu/seven", new[] { typeof(Toggle) }), ("c_tianshu/thirty", new[] { typeof(Toggle) }), ("tianshu/openBtn", new[] { typeof(Toggle) }), ("tianshu/chooseday", new[] { typeof(Text) }) } },
		{ "Prefab/Shop/b_item1", new[] { ("s_jinbi", new[] { typeof(Text) }), ("s_money", new[] { typeof(Image), typeof(Button) }), ("s_double_jinbi", new[] { typeof(Text) }), ("s_buy_btn", new[] { typeof(Button) }) } },
		{ "Prefab/Reward/reward", new[] { ("content", new[] { typeof(RectTransform) }) } },
		{ "Prefab/MainGame/LvUp", new[] { ("content", new[] { typeof(RectTransform) }), ("get", new[] { typeof(RectTransform) }) } },
		{ "Prefab/Activity/SelectBtn", new[] { ("Text", new[] { typeof(Text) }) } },
		{ "Prefab/Personal_Data/personal_data", new[] { ("m_levelGift/level_5", new[] { typeof(Button) }), ("m_levelGift/level_10", new[] { typeof(Button) }), ("m_levelGift/level_20", new[] { typeof(Button) }), ("m_levelGift/level_30", new[] { typeof(Button) }), ("m_levelGift/level_40", new[] { typeof(Button) }), ("m_levelGift/level_50", new[] { typeof(Button) }) } },
		{ "Prefab/Rank/rank_item", new[] { ("r_num", new[] { typeof(Text) }), ("r_image", new[] { typeof(Image) }), ("avatar", new[] { typeof(Image) }), ("name", new[] { typeof(Text) }), ("signature", new[] { typeof(Text) }), ("score_icon", new[] { typeof(Image) }), ("score_num", new[] { typeof(Text) }) } },
		// A path with a '/' is a child of an object the script's fields made.
		{ "Prefab/Rank/rank", new[] { ("m_TopThree0/name", new[] { typeof(Text) }), ("m_TopThree0/score_num", new[] { typeof(Text) }), ("m_TopThree0/score_icon", new[] { typeof(Image) }), ("m_TopThree0/avatar", new[] { typeof(Image) }),
			("m_TopThree1/name", new[] { typeof(Text) }), ("m_TopThree1/score_num", new[] { typeof(Text) }), ("m_TopThree1/score_icon", new[] { typeof(Image) }), ("m_TopThree1/avatar", new[] { typeof(Image) }),
			("m_TopThree2/name", new[] { typeof(Text) }), ("m_TopThree2/score_num", new[] { typeof(Text) }), ("m_TopThree2/score_icon", new[] { typeof(Image) }), ("m_TopThree2/avatar", new[] { typeof(Image) }) } },
		{ "Prefab/Duobao/duobao_item", new[] { ("num", new[] { typeof(Text) }), ("icon", new[] { typeof(Image) }), ("name", new[] { typeof(Text) }), ("fill", new[] { typeof(Image) }), ("progressnum", new[] { typeof(Text) }), ("tipText", new[] { typeof(Text) }), ("luck", new[] { typeof(Image) }), ("luckText", new[] { typeof(Text) }) } },
		{ "Prefab/Duobao/countdown_item", new[] { ("number", new[] { typeof(Text) }), ("icon", new[] { typeof(Image) }), ("name", new[] { typeof(Text) }), ("time", new[] { typeof(Text), typeof(TextTimer) }) } },
		{ "Prefab/Duobao/Joining_item", new[] { ("number", new[] { typeof(Text) }), ("icon", new[] { typeof(Image) }), ("name", new[] { typeof(Text) }), ("involved", new[] { typeof(Text) }), ("lookNum", new[] { typeof(Button) }), ("totalNeed", new[] { typeof(Text) }), ("surplus", new[] { typeof(Text) }), ("fill", new[] { typeof(Image) }) } },
		{ "Prefab/Duobao/LotteryResult_item", new[] { ("image", new[] { typeof(Image) }), ("number", new[] { typeof(Text) }), ("icon", new[] { typeof(Image) }), ("name", new[] { typeof(Text) }), ("lotteryTime", new[] { typeof(Text) }), ("lookNum", new[] { typeof(Button) }), ("totalNeed", new[] { typeof(Text) }), ("winName", new[] { typeof(Text) }), ("involved", new[] { typeof(Text) }), ("joinCount", new[] { typeof(Text) }), ("prizeNo", new[] { typeof(Text) }) } },
		{ "Prefab/Duobao/WinRecord_item", new[] { ("image", new[] { typeof(Image) }), ("number", new[] { typeof(Text) }), ("icon", new[] { typeof(Image) }), ("name", new[] { typeof(Text) }), ("involved", new[] { typeof(Text) }), ("lookNum", new[] { typeof(Button) }), ("totalNeed", new[] { typeof(Text) }), ("lotteryTime", new[] { typeof(Text) }), ("prizeNo", new[] { typeof(Text) }) } },
		{ "Prefab/Duobao/ExchangeRecord_item", new[] { ("image", new[] { typeof(Image) }), ("number", new[] { typeof(Text) }), ("icon", new[] { typeof(Image) }), ("name", new[] { typeof(Text) }), ("lotteryTime", new[] { typeof(Text) }), ("prizeNo", new[] { typeof(Text) }) } },
		{ "Prefab/Duobao/db_phone_item", new[] { ("time", new[] { typeof(Text) }), ("num", new[] { typeof(Text) }) } },
		{ "Prefab/Lottery/reward_item", new[] { ("item", new[] { typeof(Image) }), ("num", new[] { typeof(Text) }), ("beike_animation", new[] { typeof(Spine.Unity.SkeletonAnimation) }) } },
		{ "Prefab/Duobao/db_wangqi_item", new[] { ("number", new[] { typeof(Text) }), ("name", new[] { typeof(Text) }), ("nick", new[] { typeof(Text) }), ("num", new[] { typeof(Text) }), ("time", new[] { typeof(Text) }) } },
	};

	// Objects the scripts hold in fields that the prefab names otherwise, and that the code finds by that name: path -> (field, name).
	static readonly Dictionary<string, (string, string)[]> s_Names = new Dictionary<string, (string, string)[]>
	{
		{ "Prefab/Public/TipsDialog", new[] { ("SecPage", "sure"), ("SecPage", "close") } },
		{ "Prefab/Mail/mail", new[] { ("m_MailLayout", "m_content"), ("m_ItemLayout", "m_itemLayout") } },
		{ "Prefab/Rank/rank", new[] { ("m_RankLisk", "rank_content") } },
		{ "Prefab/Activity/activity", new[] { ("m_ItemGroup", "m_content") } },
		{ "Prefab/Lucky/lucky", new[] { ("m_Layout", "layout") } },
		{ "Prefab/Task/task", new[] { ("m_Layout", "left_content") } },
		{ "Prefab/Chat/chat_club", new[] { ("m_Layout", "content") } },
		{ "Prefab/Match/match", new[] { ("m_Layout", "r_content") } },
		{ "Prefab/Shop/shop", new[] { ("m_Layout", "s_scroll/s_content"), ("m_content", "s_scroll/m_content"), ("m_ZsLayout", "z_scroll/z_content") } },
		{ "Prefab/Duobao/DuobaoHall", new[] { ("m_Layout", "content") } },
		{ "Prefab/Equipment/equipment", new[] { ("m_Layout", "content") } },
		{ "Prefab/Duobao/DuobaoCountdown", new[] { ("m_Layout", "content") } },
		{ "Prefab/Duobao/DuobaoRecord", new[] { ("m_Layout", "content") } },
		{ "Prefab/Duobao/DuobaoPhone", new[] { ("m_Group", "content") } },
		{ "Prefab/Duobao/DuobaoWangqi", new[] { ("m_Group", "content") } },
		{ "Prefab/UnlockGun/unlockgun", new[] { ("m_Content", "content") } },
		{ "Prefab/Lottery/lottery", new[] { ("m_Layout", "content") } },
	};

	// Fields the prefab points at its root's own component rather than at a child: path -> field.
	static readonly Dictionary<string, string> s_Own = new Dictionary<string, string> { { "Prefab/Reward/reward", "SecPage" } };

	// Arrays and lists of objects the prefab fills in the Inspector: path -> (field, size, children of each element); element i is the child <field><i>.
	static readonly Dictionary<string, (string, int, (string, Type[])[])[]> s_Arrays = new Dictionary<string, (string, int, (string, Type[])[])[]>
	{
		{ "Prefab/Backpack/backpack", new[] { ("m_Grid", 10, new[] { ("icon", new[] { typeof(Image) }), ("num", new[] { typeof(Text) }) }) } },
		// The record's four tabs: joined, draw results, wins, exchanges (ClickTagBtn 0-3, a mail's m_GotoTag).
		{ "Prefab/Duobao/DuobaoRecord", new[] { ("ToggleList", 4, new (string, Type[])[0]) } },
		{ "Prefab/Lottery/lottery", new[] { ("m_ToggleList", 6, new (string, Type[])[0]) } },
		{ "Prefab/Lottery/select", new[] { ("m_Shell", 6, new[] { ("beike", new[] { typeof(Spine.Unity.SkeletonAnimation) }) }), ("m_Item", 6, new (string, Type[])[0]), ("m_Num", 6, new (string, Type[])[0]) } },
	};

	// Sprite-frame prefabs: path -> the blank sprites of their SpriteFrame.m_SpriteFrame, as many as the indexes their callers use.
	static readonly Dictionary<string, int> s_SpriteFrames = new Dictionary<string, int>
	{
		{ "Prefab/Pool/UI_Image/7tian/7tian_Sprite", 2 }, // LoginRewardsViews: 0 a claimed day, 1 an unclaimed one
		{ "Prefab/Pool/UI_Image/Backpack/Backpack_Sprite", 2 }, // GameView_Backpack: the use button, 0 or 1 by the item's action
		{ "Prefab/Pool/UI_Image/Dbp/Dbp_Sprite", 4 }, // DuobaoRecordViews: a draw result's badge 1 or 3 (won), a win's and an exchange's 0 or 2 (delivered)
		{ "Prefab/Pool/UI_Image/Egg/Egg_Sprite", 3 }, // EggViews: the tip of tiers 1-3, as type - 1
		// EquipmentViews: the buy button 0, 2-4 by status; tip 5 and 15-19; names 6-14 by slot; the background 20 + the icon frame, up to 27.
		{ "Prefab/Pool/UI_Image/Equipment/Equipment_Spite", 28 },
		{ "Prefab/Pool/UI_Image/Props/Props_Spite", 8 }, // EquipmentViews: the icon frame 0-7 by the Mall table's ziyuan
	};

	// Panels the prefab holds hidden until the code shows them: prefab path/child.
	static readonly HashSet<string> s_Hidden = new HashSet<string> { "Prefab/Match/match/m_Create", "Prefab/Match/match/m_Unlock" };

	public static void Build(string path, GameObject template)
	{
		s_Children.TryGetValue(path, out var children);
		AddChildren(template, children, false);
		Type[] scripts = path.StartsWith(GunPrefix) ? new[] { typeof(UIGun) } : null;
		if (scripts != null || s_Prefabs.TryGetValue(path, out scripts))
			foreach (Type script in scripts)
				template.AddComponent(script);
		// A fish is hit through the collider on its sprite.
		if (path.StartsWith(FishPrefix))
			template.AddComponent<Fish>().m_sprite.gameObject.AddComponent<BoxCollider>().size = new Vector3(120, 80, 0);
		if (s_SpriteFrames.TryGetValue(path, out int frames))
		{
			SpriteFrame sprites = template.AddComponent<SpriteFrame>();
			for (int i = 0; i < frames; i++)
				sprites.m_SpriteFrame.Add(Resources.Load<Sprite>(template.name + "_" + i));
		}
		// A bullet hits through the collider on its root (the normal bullet sizes it when fired).
		if (path.StartsWith(BulletPrefix))
			template.AddComponent<BoxCollider>().size = new Vector3(50, 32, 0);
		if (path.StartsWith(GunPrefix))
			foreach (var (field, size) in s_GunArrays)
			{
				UIGun gun = template.GetComponent<UIGun>();
				Type et = typeof(UIGun).GetField(field).FieldType.GetElementType();
				Array items = Array.CreateInstance(et, size);
				for (int i = 0; i < size; i++)
				{
					GameObject item = new GameObject(field + i);
					item.transform.SetParent(gun.gun_parent, false);
					items.SetValue(et == typeof(GameObject) ? item : (object)item.GetComponent(et), i);
				}
				typeof(UIGun).GetField(field).SetValue(gun, items);
			}
		if (s_AppearingGuns.Contains(path))
		{
			UIGun gun = template.GetComponent<UIGun>();
			gun.bHasShipApperAnim = gun.bHasGunApperAnim = true;
			Scenes.BlankFrames(gun.shipApperAnim, "shipApperAnim");
			Scenes.BlankFrames(gun.gunApperAnima, "gunApperAnima");
		}
		if (s_Own.TryGetValue(path, out string own))
			foreach (MonoBehaviour script in template.GetComponents<MonoBehaviour>())
			{
				System.Reflection.FieldInfo f = script.GetType().GetField(own);
				if (f == null)
					continue;
				UnityEngine.Object.DestroyImmediate(template.transform.Find(own).gameObject, false);
				f.SetValue(script, template.GetComponent(f.FieldType));
			}
		AddChildren(template, children, true);
		if (s_Names.TryGetValue(path, out var names))
			foreach (var (field, name) in names)
			{
				// A name with a '/' also moves the object under a parent of that name, as the prefab nests it.
				Transform t = template.transform.Find(field);
				int cut = name.LastIndexOf('/');
				if (cut > 0)
					t.SetParent(template.transform.Find(name.Substring(0, cut)), false);
				t.name = name.Substring(cut + 1);
			}
		foreach (string hidden in s_Hidden)
			if (hidden.StartsWith(path + "/"))
				template.transform.Find(hidden.Substring(path.Length + 1)).gameObject.SetActive(false);
		if (s_Arrays.TryGetValue(path, out var arrays))
			foreach (var (field, size, parts) in arrays)
				foreach (MonoBehaviour script in template.GetComponents<MonoBehaviour>())
				{
					System.Reflection.FieldInfo f = script.GetType().GetField(field);
					if (f == null)
						continue;
					Type et = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType.GetGenericArguments()[0];
					Array items = Array.CreateInstance(et, size);
					for (int i = 0; i < size; i++)
					{
						GameObject item = template.transform.Find(field + i).gameObject;
						AddChildren(item, parts, false);
						items.SetValue(et == typeof(GameObject) ? item : (object)item.GetComponent(et), i);
					}
					f.SetValue(script, f.FieldType.IsArray ? items : Activator.CreateInstance(f.FieldType, items));
				}
	}

	static void AddChildren(GameObject template, (string, Type[])[] children, bool nested)
	{
		if (children != null)
			foreach (var (name, components) in children)
			{
				if (name.Contains("/") != nested)
					continue;
				int cut = name.LastIndexOf('/');
				GameObject child = new GameObject(name.Substring(cut + 1));
				child.transform.SetParent(cut < 0 ? template.transform : template.transform.Find(name.Substring(0, cut)), false);
				foreach (Type component in components)
					child.AddComponent(component);
			}
	}
}
