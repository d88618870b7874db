// Stand-in for the Unity engine: GameObject (active state, components, self-making GetComponent<T> and Find, SendMessage, tag, layer).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

	public sealed class GameObject : Object
	{
		internal List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true, m_IsAsset, m_Building, m_DontDestroy;
		RectTransform m_Transform;

		public GameObject(string name) : this(name, true) { PlayerLoop.s_Roots.Add(this); }
		internal GameObject(string name, bool bare)
		{
			this.name = name;
			// Every object gets a RectTransform in this stub, where Unity gives a plain Transform
			// to objects that are not UI.
			m_Transform = new RectTransform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
		}

		public Transform transform { get { return m_Transform; } }
		internal RectTransform rectTransform { get { return m_Transform; } }
		public GameObject gameObject { get { return this; } }
		/// <summary>
		/// Any string is taken as a tag in this stub; Unity throws for a tag that is not defined.
		/// </summary>
		public string tag { get; set; } = "Untagged";
		public int layer { get; set; }
		public bool activeSelf { get { return m_ActiveSelf; } }
		public bool activeInHierarchy
		{
			get
			{
				if (!m_ActiveSelf || m_IsAsset || m_Building || m_Destroyed) return false;
				Transform p = m_Transform.m_Parent;
				return p == null || p.gameObject.activeInHierarchy;
			}
		}
		// active ignoring the asset flag: what GetComponentsInChildren(false) looks at, so it also works on a template
		internal bool ActiveInTree()
		{
			return m_ActiveSelf && (m_Transform.m_Parent == null || m_Transform.m_Parent.gameObject.ActiveInTree());
		}

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value) return;
			m_ActiveSelf = value;
			RefreshActive();
		}

		// Brings every behaviour of the subtree in line with its active state: Awake, OnEnable, OnDisable.
		internal void RefreshActive()
		{
			var list = new List<MonoBehaviour>();
			CollectBehaviours(list);
			foreach (MonoBehaviour mb in list) mb.UpdateState();
		}

		internal void CollectBehaviours(List<MonoBehaviour> list)
		{
			foreach (Component c in m_Components)
				if (c is MonoBehaviour mb) list.Add(mb);
			foreach (Transform child in m_Transform.m_Children) child.gameObject.CollectBehaviours(list);
		}

		// ---- components ----
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			if (typeof(Transform).IsAssignableFrom(type)) return m_Transform;
			Component c = (Component)Activator.CreateInstance(type, true);
			c.m_GameObject = this;
			m_Components.Add(c);
			if (c is MonoBehaviour mb)
			{
				PlayerLoop.s_Behaviours.Add(mb);
				mb.FillFields();
				mb.UpdateState();
			}
			return c;
		}

		internal Component FindComponent(Type type)
		{
			foreach (Component c in m_Components)
				if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
			return null;
		}
		internal static bool CanMake(Type type)
		{
			return typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface && type != typeof(MonoBehaviour) && type != typeof(Behaviour) && type != typeof(Component);
		}

		// A missing component is added, as loading the prefab would have given it (interfaces and abstract types excepted).
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			Component c = FindComponent(type);
			// Unity returns null here; this stub adds the missing component instead.
			if (c == null && CanMake(type)) c = AddComponent(type);
			return c;
		}
		public Component GetComponent(string type)
		{
			foreach (Component c in m_Components)
				if (c.GetType().Name == type) return c;
			return null;
		}
		public T[] GetComponents<T>() { return Array.ConvertAll(GetComponents(typeof(T)), c => (T)(object)c); }
		public Component[] GetComponents(Type type) { return m_Components.FindAll(c => type.IsInstanceOfType(c) && !c.m_Destroyed).ToArray(); }

		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
		public T GetComponentInChildren<T>(bool includeInactive)
		{
			Component[] all = GetComponentsInChildren(typeof(T), includeInactive);
			// When nothing is found, this stub falls back to GetComponent, which may add the
			// component; Unity returns null.
			return all.Length > 0 ? (T)(object)all[0] : GetComponent<T>();
		}
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return Array.ConvertAll(GetComponentsInChildren(typeof(T), includeInactive), c => (T)(object)c); }
		public Component[] GetComponentsInChildren(Type type, bool includeInactive)
		{
			var list = new List<Component>();
			if (includeInactive || ActiveInTree()) Collect(type, includeInactive, list);
			return list.ToArray();
		}
		void Collect(Type type, bool includeInactive, List<Component> list)
		{
			foreach (Component c in m_Components)
				if (type.IsInstanceOfType(c) && !c.m_Destroyed) list.Add(c);
			foreach (Transform child in m_Transform.m_Children)
				if (includeInactive || child.gameObject.m_ActiveSelf) child.gameObject.Collect(type, includeInactive, list);
		}
		public T GetComponentInParent<T>()
		{
			for (Transform t = m_Transform; t != null; t = t.m_Parent)
			{
				Component c = t.gameObject.FindComponent(typeof(T));
				if (c != null) return (T)(object)c;
			}
			return default(T);
		}

		internal void RemoveComponent(Component c)
		{
			if (c is Transform) return;
			if (c is MonoBehaviour mb) mb.Teardown();
			c.m_Destroyed = true;
			m_Components.Remove(c);
		}

		internal void DestroyTree(bool detach)
		{
			if (m_Destroyed) return;
			var list = new List<MonoBehaviour>();
			CollectBehaviours(list);
			foreach (MonoBehaviour mb in list) mb.Teardown();
			if (detach)
			{
				Transform p = m_Transform.m_Parent;
				if (p != null) p.m_Children.Remove(m_Transform);
				else PlayerLoop.s_Roots.Remove(this);
			}
			MarkDestroyed();
		}
		void MarkDestroyed()
		{
			m_Destroyed = true;
			foreach (Component c in m_Components) c.m_Destroyed = true;
			foreach (Transform child in m_Transform.m_Children) child.gameObject.MarkDestroyed();
		}

		// ---- Find: a missing object is made at the root, a missing child path below the first object found ----
		public static GameObject Find(string name)
		{
			string[] parts = name.TrimStart('/').Split(new[] { '/' }, 2);
			GameObject first = null;
			foreach (GameObject root in PlayerLoop.Roots())
			{
				if (!root.activeInHierarchy) continue;
				first = name.StartsWith("/") ? (root.name == parts[0] ? root : null) : FindActive(root, parts[0]);
				if (first != null) break;
			}
			// Unity's Find returns null when nothing matches; this stub makes a new root object
			// instead.
			if (first == null) first = new GameObject(parts[0]);
			return parts.Length == 1 ? first : first.transform.Find(parts[1]).gameObject;
		}
		static GameObject FindActive(GameObject go, string name)
		{
			if (go.name == name) return go;
			foreach (Transform child in go.m_Transform.m_Children)
			{
				if (!child.gameObject.m_ActiveSelf) continue;
				GameObject found = FindActive(child.gameObject, name);
				if (found != null) return found;
			}
			return null;
		}

		// ---- SendMessage: public or private methods of that name with 0 or 1 argument ----
		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (Component c in m_Components.ToArray())
				if (c is MonoBehaviour mb && !mb.m_Destroyed)
					received |= mb.CallMessage(methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver! (" + name + ")");
		}
	}
}
