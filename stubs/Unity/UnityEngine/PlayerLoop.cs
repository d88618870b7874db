// Stand-in for the Unity engine: the frame loop. Stand-in only, what the Player and the tests drive:
//   PlayerLoop.SceneBuilder (Func<string, GameObject[]>): builds the root objects of a scene by name.
//   PlayerLoop.PrefabBuilder (Action<string, GameObject>): puts the scripts and children on the template of the prefab Resources.Load(path) gives (unset: a plain object).
//   PlayerLoop.ResourcesFolder: folder of the TextAssets (default <app folder>/Resources).
//   PlayerLoop.Step(float deltaTime): runs one frame: pending scene load, Start, Update, invokes, coroutines, LateUpdate, triggers, end of frame, destroys.
//   PlayerLoop.QuitRequested: set by Application.Quit.
//   PlayerLoop.Roots(): root objects of the loaded scenes (DontDestroyOnLoad ones included).
//   Input.SetMouse(Vector3 position, bool buttonDown): input feeding.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		public static Func<string, GameObject[]> SceneBuilder;
		public static Action<string, GameObject> PrefabBuilder;
		public static string ResourcesFolder = Path.Combine(AppContext.BaseDirectory, "Resources");
		public static bool QuitRequested { get; internal set; }

		internal class InvokeEntry { public MonoBehaviour m_Owner; public string m_Name; public float m_Due, m_Rate; }

		internal static readonly List<GameObject> s_Roots = new List<GameObject>();
		internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		internal static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
		internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		internal static readonly List<Object> s_Destroys = new List<Object>();
		internal static readonly List<KeyValuePair<float, Object>> s_DelayedDestroys = new List<KeyValuePair<float, Object>>();
		internal static readonly List<AsyncOperation> s_Operations = new List<AsyncOperation>();
		internal static string s_PendingScene;

		public static IEnumerable<GameObject> Roots() { return s_Roots.ToArray(); }

		public static void Step(float deltaTime)
		{
			Time.Advance(deltaTime);
			if (s_PendingScene != null)
			{
				string scene = s_PendingScene;
				s_PendingScene = null;
				SceneManagement.SceneManager.Load(scene);
			}
			foreach (AsyncOperation op in s_Operations.ToArray()) op.Step();
			s_Operations.RemoveAll(op => op.isDone);
			s_Behaviours.RemoveAll(b => b.m_Destroyed);

			MonoBehaviour[] live = s_Behaviours.ToArray();
			foreach (MonoBehaviour b in live)
				if (!b.m_Started && b.isActiveAndEnabled) { b.m_Started = true; b.Call("Start"); }
			foreach (MonoBehaviour b in live)
				if (b.m_Started && b.isActiveAndEnabled) b.Call("Update");
			RunInvokes();
			RunCoroutines(false);
			foreach (MonoBehaviour b in live)
				if (b.m_Started && b.isActiveAndEnabled) b.Call("LateUpdate");
			Collider.CheckTriggers();
			RunCoroutines(true);

			foreach (var d in s_DelayedDestroys.ToArray())
				if (d.Key <= Time.time) { s_DelayedDestroys.Remove(d); Object.Destroy(d.Value); }
			while (s_Destroys.Count > 0)
			{
				Object[] batch = s_Destroys.ToArray();
				s_Destroys.Clear();
				foreach (Object o in batch) Object.DestroyNow(o);
			}
		}

		static void RunInvokes()
		{
			foreach (InvokeEntry i in s_Invokes.ToArray())
			{
				if (i.m_Due > Time.time || !s_Invokes.Contains(i)) continue;
				if (i.m_Owner.m_Destroyed) { s_Invokes.Remove(i); continue; }
				if (i.m_Rate > 0f) i.m_Due += i.m_Rate; else s_Invokes.Remove(i);
				if (!i.m_Owner.Call(i.m_Name))
					Debug.LogError("Trying to Invoke method: " + i.m_Owner.GetType().Name + "." + i.m_Name + " couldn't be called.");
			}
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in s_Coroutines.ToArray())
			{
				if (co.m_Done || co.m_Owner.m_Destroyed) { co.m_Done = true; continue; }
				object w = co.m_Wait;
				if (endOfFrame != (w is WaitForEndOfFrame)) continue;
				if (!endOfFrame && co.m_Frame >= Time.frameCount) continue;
				if (w is WaitForSeconds && Time.time < co.m_WaitUntil) continue;
				if (w is Coroutine c && !c.m_Done) continue;
				if (w is AsyncOperation op && !op.isDone) continue;
				Advance(co);
			}
			s_Coroutines.RemoveAll(c => c.m_Done);
		}

		// Runs a coroutine up to its next yield; nested IEnumerators (and the CustomYieldInstructions, WWW among them) run inside it.
		internal static void Advance(Coroutine co)
		{
			while (!co.m_Done)
			{
				IEnumerator top = co.m_Stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogException(e); co.m_Done = true; return; }
				if (co.m_Done) return;
				if (!more)
				{
					co.m_Stack.Pop();
					if (co.m_Stack.Count == 0) co.m_Done = true;
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator nested) { co.m_Stack.Push(nested); continue; }
				co.m_Wait = y;
				co.m_Frame = Time.frameCount;
				if (y is WaitForSeconds ws) co.m_WaitUntil = Time.time + ws.m_Seconds;
				return;
			}
		}
	}
}
