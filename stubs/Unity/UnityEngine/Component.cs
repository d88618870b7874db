// Stand-in for the Unity engine: Component, Behaviour, MonoBehaviour (lifecycle, Invoke, coroutines, messages) and the yield instructions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject m_GameObject;

		public GameObject gameObject { get { return m_GameObject; } }
		public Transform transform { get { return m_GameObject.transform; } }
		internal override string GetName() { return m_GameObject.name; }
		internal override void SetName(string value) { m_GameObject.name = value; }
		/// <summary>
		/// This stub has no check that the tag is defined and just compares, whereas Unity reports
		/// an error for an unknown tag.
		/// </summary>
		public bool CompareTag(string tag) { return m_GameObject.tag == tag; }

		public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
		public Component GetComponent(string type) { return m_GameObject.GetComponent(type); }
		public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }

		public void SendMessage(string methodName, object value) { m_GameObject.SendMessage(methodName, value); }
	}

	public class Behaviour : Component
	{
		internal bool m_Enabled = true;
		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				if (this is MonoBehaviour mb) mb.UpdateState();
			}
		}
		public bool isActiveAndEnabled { get { return m_Enabled && !m_Destroyed && m_GameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken, m_OnEnabled, m_Started;
		static int s_FillDepth;
		static readonly Dictionary<(Type, string), MethodInfo[]> s_Methods = new Dictionary<(Type, string), MethodInfo[]>();

		// ---- lifecycle ----
		internal void UpdateState()
		{
			if (m_Destroyed) return;
			if (!m_Awoken && m_GameObject.activeInHierarchy)
			{
				m_Awoken = true;
				Call("Awake");
				if (m_Destroyed) return;
			}
			bool active = m_GameObject.activeInHierarchy;
			bool should = active && enabled;
			if (should && !m_OnEnabled) { m_OnEnabled = true; Call("OnEnable"); }
			else if (!should && m_OnEnabled) { m_OnEnabled = false; Call("OnDisable"); }
			if (!active) StopAllCoroutines();
		}

		internal void Teardown()
		{
			if (m_Destroyed) return;
			if (m_OnEnabled) { m_OnEnabled = false; Call("OnDisable"); }
			StopAllCoroutines();
			if (m_Awoken) Call("OnDestroy");
			m_Destroyed = true;
		}

		// What loading the prefab would have set: null serialized fields of a Component or GameObject type get a child named after the field; null arrays, lists and strings become empty.
		internal void FillFields()
		{
			if (s_FillDepth > 4) return;
			s_FillDepth++;
			try
			{
				for (Type t = GetType(); t != typeof(MonoBehaviour) && t.Assembly != typeof(MonoBehaviour).Assembly; t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (!IsSerialized(f, false) || f.IsDefined(typeof(HideInInspector), true)) continue;
						Type ft = f.FieldType;
						if (f.GetValue(this) is Array sized)
						{
							// An array the script sizes itself gets its elements, one child each.
							Type et = ft.GetElementType();
							for (int i = 0; i < sized.Length; i++)
								if (sized.GetValue(i) == null && (et == typeof(GameObject) || GameObject.CanMake(et)))
									sized.SetValue(et == typeof(GameObject) ? (object)MakeChild(f.Name + i) : MakeChild(f.Name + i).GetComponent(et), i);
							continue;
						}
						if (f.GetValue(this) != null) continue;
						if (ft == typeof(GameObject)) f.SetValue(this, MakeChild(f.Name));
						else if (ft == typeof(Transform) || ft == typeof(RectTransform)) f.SetValue(this, MakeChild(f.Name).transform);
						else if (GameObject.CanMake(ft)) f.SetValue(this, MakeChild(f.Name).GetComponent(ft));
						else if (ft.IsArray) f.SetValue(this, Array.CreateInstance(ft.GetElementType(), 0));
						else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(this, Activator.CreateInstance(ft));
						else if (ft == typeof(string)) f.SetValue(this, "");
						else if (ft.IsClass && !ft.IsAbstract && ft.IsSerializable && ft.Assembly != typeof(object).Assembly && ft.GetConstructor(Type.EmptyTypes) != null) f.SetValue(this, Activator.CreateInstance(ft));
					}
			}
			finally { s_FillDepth--; }
		}
		GameObject MakeChild(string name)
		{
			var go = new GameObject(name);
			go.transform.SetParent(transform, false);
			return go;
		}

		// ---- calling by name ----
		static MethodInfo[] Methods(Type type, string name)
		{
			MethodInfo[] found;
			if (s_Methods.TryGetValue((type, name), out found)) return found;
			var list = new List<MethodInfo>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition) list.Add(m);
			return s_Methods[(type, name)] = list.ToArray();
		}

		internal bool Call(string name) { return CallMessage(name, null); }

		internal bool CallMessage(string name, object value)
		{
			MethodInfo none = null, one = null;
			foreach (MethodInfo m in Methods(GetType(), name))
			{
				ParameterInfo[] ps = m.GetParameters();
				if (ps.Length == 0) none = none ?? m;
				else if (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value)) one = one ?? m;
			}
			MethodInfo best = value != null ? one ?? none : none ?? one;
			if (best == null) return false;
			object result = Run(best, best.GetParameters().Length == 1 ? new[] { value } : null);
			if (result is IEnumerator e && m_GameObject.activeInHierarchy) StartCoroutine(e);
			return true;
		}

		internal object Run(MethodInfo m, object[] args)
		{
			try { return m.Invoke(this, args); }
			catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); }
			return null;
		}

		// ---- Invoke ----
		public void Invoke(string methodName, float time) { PlayerLoop.s_Invokes.Add(new PlayerLoop.InvokeEntry { m_Owner = this, m_Name = methodName, m_Due = Time.time + time, m_Rate = -1f }); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { PlayerLoop.s_Invokes.Add(new PlayerLoop.InvokeEntry { m_Owner = this, m_Name = methodName, m_Due = Time.time + time, m_Rate = repeatRate }); }
		public void CancelInvoke(string methodName) { PlayerLoop.s_Invokes.RemoveAll(i => i.m_Owner == (object)this && i.m_Name == methodName); }

		// ---- coroutines ----
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (routine == null) return null;
			if (!m_GameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				return null;
			}
			var co = new Coroutine { m_Owner = this, m_Root = routine };
			co.m_Stack.Push(routine);
			PlayerLoop.s_Coroutines.Add(co);
			PlayerLoop.Advance(co);
			return co;
		}
		public void StopCoroutine(IEnumerator routine) { PlayerLoop.s_Coroutines.ForEach(c => { if (c.m_Owner == (object)this && c.m_Root == routine) c.m_Done = true; }); }
		public void StopAllCoroutines() { PlayerLoop.s_Coroutines.ForEach(c => { if (c.m_Owner == (object)this) c.m_Done = true; }); }
	}

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_Owner;
		internal IEnumerator m_Root;
		internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		internal object m_Wait;
		internal float m_WaitUntil;
		internal int m_Frame;
		internal bool m_Done;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float m_Seconds;
		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current { get { return null; } }
		public bool MoveNext() { return keepWaiting; }
		public void Reset() { }
	}
}
