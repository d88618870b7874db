// Stand-in for the Unity player: the scenes, each a list of objects ("Root" or "Root/Child") with the game's scripts on them.
using System;
using System.Collections.Generic;
using UnityEngine;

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
			("UIGameMain/UiChouJBtn", new[] { typeof(UiChouJBtn) }),
			("UIGameMain/UiChouJDialogBtn", new[] { typeof(UiChouJDialogBtn) }),
			("UIGameMain/UiHuafeiBtn", new[] { typeof(UiHuafeiBtn) }),
			("UIGameMain/UiHuafeiDialogBtn", new[] { typeof(UiHuafeiDialogBtn) }),
			("UIGameMain/UiUnlockGunBtn", new[] { typeof(UiUnlockGunBtn) }),
			("UIGameMain/UIUnlockGunDialogBtn", new[] { typeof(UIUnlockGunDialogBtn) }),
			("UIGameMain/UIBackBtn", new[] { typeof(UIBackBtn) }),
			("Main Camera", new[] { typeof(ShakeCamera) }),
		},
		["ShzGame"] = new[] { ("ShzGameView", new[] { typeof(ShzGameView) }) },
		["WXHHGame"] = new[] { ("WuxinghonghuiViews", new[] { typeof(WuxinghonghuiViews) }) },
		["BenzBMW"] = new[] { ("BenzBmwView", new[] { typeof(BenzBmwView) }) },
	};

	static (string, Type[])[] Hall()
	{
		return new[]
		{
			("HallView", new[] { typeof(HallView) }),
			("HallView/UIMainGameBtn", new[] { typeof(UIMainGameBtn) }),
			("HallView/UIHelpPlayBtn", new[] { typeof(UIHelpPlayBtn) }),
			("HallView/ChatHallView", new[] { typeof(ChatHallView) }),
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
			GameObject go = new GameObject(path.Substring(cut + 1));
			if (cut < 0)
				roots.Add(go);
			else
				go.transform.SetParent(made[path.Substring(0, cut)].transform, false);
			made[path] = go;
			foreach (Type script in scripts)
				go.AddComponent(script);
		}
		return roots.ToArray();
	}
}
