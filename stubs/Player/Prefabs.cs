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
		{ "Prefab/Egg/egg", new[] { typeof(EggViews) } },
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
		{ "Prefab/Public/TipsDialog", new[] { typeof(TipsDialogView) } },
		{ "Prefab/Public/newPMD", new[] { typeof(PMDView) } },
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
	};

	// Guns are loaded by id: Prefab/Pool/Gun/Gun_<id>.
	const string GunPrefix = "Prefab/Pool/Gun/Gun_";

	// Children the code finds by name among the prefab's children (not by Find, which makes what it misses).
	static readonly Dictionary<string, (string, Type[])[]> s_Children = new Dictionary<string, (string, Type[])[]>
	{
		{ "Prefab/Public/TipsDialog", new[] { ("sure", new[] { typeof(Button) }), ("close", new[] { typeof(Button) }) } },
	};

	public static void Build(string path, GameObject template)
	{
		if (s_Children.TryGetValue(path, out var children))
			foreach (var (name, components) in children)
			{
				GameObject child = new GameObject(name);
				child.transform.SetParent(template.transform, false);
				foreach (Type component in components)
					child.AddComponent(component);
			}
		Type[] scripts = path.StartsWith(GunPrefix) ? new[] { typeof(UIGun) } : null;
		if (scripts != null || s_Prefabs.TryGetValue(path, out scripts))
			foreach (Type script in scripts)
				template.AddComponent(script);
	}
}
