// Stand-in for the Unity engine: colliders (box overlap in x and y, checked once a frame, raises OnTriggerEnter/Stay/Exit) and Physics.Raycast as a 2D point test.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		static HashSet<(Collider, Collider)> s_Touching = new HashSet<(Collider, Collider)>();

		internal virtual Vector3 LocalCenter { get { return Vector3.zero; } }
		internal virtual Vector3 LocalSize { get { return Vector3.zero; } }
		public Bounds bounds
		{
			get
			{
				Vector3 s = Vector3.Scale(LocalSize, transform.lossyScale);
				return new Bounds(transform.TransformPoint(LocalCenter), new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z)));
			}
		}
		internal bool Live { get { return !m_Destroyed && gameObject.activeInHierarchy; } }

		internal static List<Collider> All()
		{
			var list = new List<Collider>();
			foreach (GameObject root in PlayerLoop.Roots())
				foreach (Collider c in root.GetComponentsInChildren<Collider>())
					if (c.Live) list.Add(c);
			return list;
		}

		internal static void CheckTriggers()
		{
			List<Collider> all = All();
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < all.Count; i++)
			{
				Bounds a = all[i].bounds;
				for (int j = i + 1; j < all.Count; j++)
				{
					if (all[i].gameObject == all[j].gameObject) continue;
					Bounds b = all[j].bounds;
					// Here any two overlapping colliders count, with z ignored; Unity raises
					// trigger messages only with a trigger collider and a Rigidbody.
					if (a.min.x <= b.max.x && a.max.x >= b.min.x && a.min.y <= b.max.y && a.max.y >= b.min.y)
						now.Add((all[i], all[j]));
				}
			}
			foreach (var pair in now)
				Raise(s_Touching.Contains(pair) ? "OnTriggerStay" : "OnTriggerEnter", pair.Item1, pair.Item2);
			foreach (var pair in s_Touching)
				if (!now.Contains(pair) && pair.Item1.Live && pair.Item2.Live) Raise("OnTriggerExit", pair.Item1, pair.Item2);
			s_Touching = now;
		}
		static void Raise(string message, Collider a, Collider b)
		{
			if (a.Live && b.Live) a.gameObject.SendMessage(message, b, SendMessageOptions.DontRequireReceiver);
			if (a.Live && b.Live) b.gameObject.SendMessage(message, a, SendMessageOptions.DontRequireReceiver);
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		internal override Vector3 LocalCenter { get { return center; } }
		internal override Vector3 LocalSize { get { return size; } }
	}

	// kept 2D: a ray is the point it starts from
	public struct Ray
	{
		public Vector3 origin { get; }
		internal Ray(Vector3 origin) { this.origin = origin; }
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
	}

	public static class Physics
	{
		// the first collider whose box holds the ray's origin in x and y, on a layer of the mask
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			// The maxDistance argument is ignored in this stub, and the first collider in tree
			// order wins; Unity returns the nearest hit within that distance.
			hitInfo = new RaycastHit();
			foreach (Collider c in Collider.All())
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				Bounds b = c.bounds;
				Vector3 p = ray.origin;
				if (p.x < b.min.x || p.x > b.max.x || p.y < b.min.y || p.y > b.max.y) continue;
				hitInfo = new RaycastHit { collider = c };
				return true;
			}
			return false;
		}
	}
}
