// Stand-in for the Unity player: the scenes, each a list of objects ("Root" or "Root/Child") with the game's scripts on them.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

static class Scenes
{
	// Objects are named after their script unless the code finds them by another name.
	static readonly Dictionary<string, (string, Type[])[]> s_Scenes = new Dictionary<string, (string, Type[])[]>(StringComparer.OrdinalIgnoreCase)
	{
		// The first scene: what must live from the start stays on GameManager through every switch.
		["Loading"] = new[]
		{
			("GameManager", new[] { typeof(DontDestroyOnSwitch), typeof(NetworkMsgManager), typeof(QuickSdkEvent), typeof(GamePoolManager) }),
			("UpdateView", new[] { typeof(LoadingView), typeof(UpdateView) }),
			("UpdateView/Loading", new[] { typeof(Loading) }),
		},
		["Login"] = new[]
		{
			// MamaFormAndroid starts first: its Start makes the player model that LoginView.Start reads.
			("MamaFormAndroid", new[] { typeof(MamaFormAndroid) }),
			("LoginView", new[] { typeof(LoginView) }),
			("LoginView/UiLoginBtn", new[] { typeof(UiLoginBtn) }),
			("LoginView/MamaLogin", new[] { typeof(MamaLogin) }),
		},
		["EarlyHall"] = Hall(),
		["EarlyHall_Sh"] = Hall(),
		// The loader keeps running after it loads GameView: it sends the room join once the room is up.
		["MainGame"] = new[]
		{
			("LoadMainGame", new[] { typeof(DontDestroyOnSwitch), typeof(LoadMainGame) }),
		},
		["GameView"] = new[]
		{
			("GameMainView", new[] { typeof(GameMainView), typeof(MainGameControl), typeof(FishControl) }),
			("GameMainView/m_listSeatInfo1", new Type[0]),
			("GameMainView/m_listSeatInfo2", new Type[0]),
			("GameMainView/m_listSeatInfo3", new Type[0]),
			("GameMainView/m_listSeatInfo4", new Type[0]),
			("GameMainView/m_LockShotBtn", new[] { typeof(Image) }),
			("UIGameMain", new[] { typeof(UIGameMain) }),
			("UIGameMain/UiSceneView", new[] { typeof(UiSceneView) }),
			("UIGameMain/UiAddPaoBtn", new[] { typeof(UiAddPaoBtn) }),
			("UIGameMain/UiRedPaoBtn", new[] { typeof(UiRedPaoBtn) }),
			("UIGameMain/UiLockMin", new[] { typeof(UiLockMin) }),
			("UIGameMain/UiAutoTrick", new[] { typeof(UiAutoTrick) }),
			("UIGameMain/UiGameSetBtn", new[] { typeof(UiGameSetBtn) }),
			("UIGameMain/UiAudioBtn", new[] { typeof(UiAudioBtn) }),
			("UIGameMain/UiEqmpBtn", new[] { typeof(UiEqmpBtn) }),
			("UIGameMain/UiDuoBBtn", new[] { typeof(UiDuoBBtn) }),
			("UIGameMain/UiGetCoinBtn", new[] { typeof(UiGetCoinBtn) }),
			("UIGameMain/UiYuJBtn", new[] { typeof(UiYuJBtn) }),
			("UIGameMain/UiShareBtn", new[] { typeof(UiShareBtn) }),
			("UIGameMain/m_DialogParent", new Type[0]),
			("UIGameMain/UiChouJBtn", new[] { typeof(UiChouJBtn) }),
			("UIGameMain/UiChouJDialogBtn", new[] { typeof(UiChouJDialogBtn) }),
			("UIGameMain/UiHuafeiBtn", new[] { typeof(UiHuafeiBtn) }),
			("UIGameMain/UiHuafeiDialogBtn", new[] { typeof(UiHuafeiDialogBtn) }),
			("UIGameMain/UiUnlockGunBtn", new[] { typeof(UiUnlockGunBtn) }),
			("UIGameMain/UIUnlockGunDialogBtn", new[] { typeof(UIUnlockGunDialogBtn) }),
			("UIGameMain/UIBackBtn", new[] { typeof(UIBackBtn) }),
			("Main Camera", new[] { typeof(Camera), typeof(ShakeCamera) }),
		},
		["ShzGame"] = new[]
		{
			("ShzGameView", new[] { typeof(ShzGameView) }),
			("ShzGameView/m_BetBigSmall", new[] { typeof(BetBigSmallView) }),
			("ShzGameView/m_LittleMary", new[] { typeof(LittleMaryView) }),
		},
		["WXHHGame"] = new[] { ("WuxinghonghuiViews", new[] { typeof(WuxinghonghuiViews) }) },
		// Init clears the chips panel of everything but an object named "Chips": the panel itself.
		["BenzBMW"] = new[] { ("BenzBmwView", new[] { typeof(BenzBmwView) }), ("BenzBmwView/Chips", new Type[0]) },
	};

	// What the Inspector set on an object's scripts: (field, size, method) sizes an array or list, its elements children named
	// field0, field1..., each Button's click calling method(index); size 0: the Button's click calls method();
	// size -1: the field refers to the scene object at the path given as method.
	static readonly Dictionary<string, (string, int, string)[]> s_Inspector = new Dictionary<string, (string, int, string)[]>
	{
		["BenzBmwView"] = new[] { ("m_Icon", 32, null), ("m_HighLight", 32, null), ("m_WinBetImage", 8, null), ("m_PlayerBetInfo", 8, null), ("m_LabBetInfo", 8, null), ("m_LabTotalBetInfo", 8, null), ("m_BetBtn", 8, "ClickBet"), ("m_SelectBetLvBtn", 5, "ClcikBetLv"), ("m_RenewalBetBtn", 0, "ClickRenewalBet"), ("m_ChipsPanel", -1, "BenzBmwView/Chips") },
		["ShzGameView"] = new[] { ("m_TurnObject", 5, null), ("m_ResultObject", 5, null), ("m_ResultImg", 15, null), ("m_PositiveLine", 9, null), ("m_ReverseLine", 9, null), ("m_PositiveLight", 9, null), ("m_ReverseLight", 9, null), ("m_PositiveStarLine", 9, null), ("m_ReverseStarLine", 9, null), ("m_StartBtn", 0, "ClickStart"), ("m_StopBtn", 0, "ClickStop"), ("m_AutoBtn", 0, "ClickAuto"), ("m_ManualBtn", 0, "ClickManual"), ("m_AddBtn", 0, "ClickAddBet"), ("m_ReduceBtn", 0, "ClickReduceBet") },
		["ShzGameView/m_BetBigSmall"] = new[] { ("m_Animation", 5, null), ("m_BetBtn", 3, "ClickBet"), ("m_DiceResultImg", 6, null), ("m_Ingot", 3, null), ("m_BetNum", 3, null), ("m_BetRecordImg", 12, null), ("m_CollectScoreBtn", 0, "ClickCollectScore"), ("m_ContinueBtn", 0, "ClickContinue") },
		["ShzGameView/m_LittleMary"] = new[] { ("m_TurnImg", 24, null), ("m_ResultImg", 4, null), ("m_SHZ", -1, "ShzGameView") },
		["GameMainView"] = new (string, int, string)[] { ("m_wifiLogo", 4, null), ("m_AmiLines", 8, null) },
		["UIGameMain/UiUnlockGunBtn"] = new[] { ("m_UnlockDialog", -1, "UIGameMain/UIUnlockGunDialogBtn") },
		["UIGameMain/UIUnlockGunDialogBtn"] = new[] { ("m_UnlockGunBtn", -1, "UIGameMain/UiUnlockGunBtn"), ("m_DialogParent", -1, "UIGameMain/m_DialogParent") },
		["UIGameMain/UiChouJBtn"] = new[] { ("m_ChouJDialog", -1, "UIGameMain/UiChouJDialogBtn") },
		["UIGameMain/UiChouJDialogBtn"] = new[] { ("m_ChouJBtn", -1, "UIGameMain/UiChouJBtn"), ("m_DialogParent", -1, "UIGameMain/m_DialogParent") },
		["HallView/ChatHallView"] = new[] { ("m_Layout", -1, "HallView/ChatHallView/chat_content") },
		["WuxinghonghuiViews"] = new[] { ("m_AllText", 6, null), ("m_PaiSe", 2, null), ("m_Paixing", 2, null), ("m_AllBet", 5, null), ("m_MyBet", 5, null), ("m_BetBtn", 5, "OnClickBet"), ("m_BetChipTip", 5, null), ("m_PaiAnimation", 5, null) },
	};

	// Objects the Inspector renamed: a seat reads its chair from the last two characters of its name.
	static readonly Dictionary<string, string> s_Names = new Dictionary<string, string>
	{
		["GameMainView/m_listSeatInfo1"] = "Seat01", ["GameMainView/m_listSeatInfo2"] = "Seat02", ["GameMainView/m_listSeatInfo3"] = "Seat03", ["GameMainView/m_listSeatInfo4"] = "Seat04",
	};

	// Roots that wake only once their names and Inspector fields are set: their Awake reads them.
	static readonly HashSet<string> s_Asleep = new HashSet<string> { "GameMainView" };

	// Panels the scene holds hidden until the code shows them.
	static readonly HashSet<string> s_Hidden = new HashSet<string> { "ShzGameView/m_BetBigSmall", "ShzGameView/m_LittleMary", "UIGameMain/UiChouJDialogBtn" };

	static (string, Type[])[] Hall()
	{
		return new[]
		{
			("HallView", new[] { typeof(HallView) }),
			("HallView/UIMainGameBtn", new[] { typeof(UIMainGameBtn) }),
			("HallView/UIHelpPlayBtn", new[] { typeof(UIHelpPlayBtn) }),
			("HallView/ChatHallView", new[] { typeof(ChatHallView) }),
			("HallView/ChatHallView/chat_content", new[] { typeof(VerticalLayoutGroup) }),
			("PmdPanel", new[] { typeof(PMDPanelView) }),
		};
	}

	public static GameObject[] Build(string scene)
	{
		if (!s_Scenes.TryGetValue(scene, out var objects))
		{
			Debug.LogError("Scene '" + scene + "' couldn't be loaded because it has not been added to the build settings.");
			return new GameObject[0];
		}
		var made = new Dictionary<string, GameObject>();
		var roots = new List<GameObject>();
		foreach (var (path, scripts) in objects)
		{
			int cut = path.LastIndexOf('/');
			// A child may be there already: made for a field of its parent's script.
			GameObject go = cut < 0 ? new GameObject(path) : made[path.Substring(0, cut)].transform.Find(path.Substring(cut + 1)).gameObject;
			if (cut < 0)
				roots.Add(go);
			if (s_Asleep.Contains(path))
				go.SetActive(false);
			if (s_Names.TryGetValue(path, out string name))
				go.name = name;
			made[path] = go;
			foreach (Type script in scripts)
				go.AddComponent(script);
		}
		foreach (var (path, _) in objects)
		{
			if (s_Inspector.TryGetValue(path, out var fields))
				Inspect(made[path], fields, made);
			if (s_Hidden.Contains(path))
				made[path].SetActive(false);
		}
		foreach (string path in s_Asleep)
			if (made.ContainsKey(path))
				made[path].SetActive(true);
		return roots.ToArray();
	}

	static void Inspect(GameObject go, (string, int, string)[] fields, Dictionary<string, GameObject> made)
	{
		foreach (var (name, size, method) in fields)
			foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour>())
			{
				FieldInfo f = script.GetType().GetField(name);
				if (f == null)
					continue;
				if (size < 0)
					f.SetValue(script, f.FieldType == typeof(GameObject) ? made[method] : (object)made[method].GetComponent(f.FieldType));
				else if (size == 0)
					Wire((Button)f.GetValue(script), script, method, null);
				else
				{
					Type et = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType.GetGenericArguments()[0];
					Array array = Array.CreateInstance(et, size);
					for (int i = 0; i < size; i++)
					{
						GameObject child = go.transform.Find(name + i).gameObject;
						array.SetValue(et == typeof(GameObject) ? child : (object)child.GetComponent(et), i);
						if (method != null)
							Wire(child.GetComponent<Button>(), script, method, i);
						if (array.GetValue(i) is UGUISpriteAnimation animation)
							BlankFrames(animation, name);
					}
					f.SetValue(script, f.FieldType.IsArray ? array : Activator.CreateInstance(f.FieldType, array));
				}
			}
	}

	// A frame animation has its frames, blank ones named after its field: one pass ends its Play(callback).
	public static void BlankFrames(UGUISpriteAnimation animation, string name)
	{
		for (int k = 0; k < 8; k++)
			animation.SpriteFrames.Add(Resources.Load<Sprite>(name + "_" + k));
	}

	static void Wire(Button button, MonoBehaviour script, string method, object arg)
	{
		button.onClick.AddListener(() => script.SendMessage(method, arg));
	}
}
