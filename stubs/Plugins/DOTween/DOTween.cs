// Stand-in for DOTween (DG.Tweening): the static entry points, the callback and getter/setter delegates and the enums the game uses; tweens run on the engine's frame loop (DOTweenComponent).
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	// Linear, and the eases the game sets; OutQuad is DOTween's default ease.
	public enum Ease { Linear, OutQuad, OutExpo }

	public enum RotateMode { Fast }

	public static class DOTween
	{
		public static Sequence Sequence()
		{
			Sequence s = new Sequence();
			DOTweenComponent.Add(s);
			return s;
		}

		public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
		{
			return ApplyTo(getter, setter, endValue, duration, Lerp, Add);
		}

		public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
		{
			return ApplyTo(getter, setter, endValue, duration, Lerp, Add);
		}

		// The rotation is tweened through its euler angles.
		public static Tweener To(DOGetter<Quaternion> getter, DOSetter<Quaternion> setter, Vector3 endValue, float duration)
		{
			return ApplyTo(() => getter().eulerAngles, x => setter(Quaternion.Euler(x)), endValue, duration, Lerp, Add);
		}

		internal static float Lerp(float a, float b, float p) { return a + (b - a) * p; }
		internal static Vector2 Lerp(Vector2 a, Vector2 b, float p) { return a + (b - a) * p; }
		internal static Vector3 Lerp(Vector3 a, Vector3 b, float p) { return a + (b - a) * p; }
		internal static Color Lerp(Color a, Color b, float p) { return a + (b - a) * p; }
		internal static float Add(float a, float b) { return a + b; }
		internal static Vector2 Add(Vector2 a, Vector2 b) { return a + b; }
		internal static Vector3 Add(Vector3 a, Vector3 b) { return a + b; }
		internal static Color Add(Color a, Color b) { return a + b; }

		internal static Tweener<T> ApplyTo<T>(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, System.Func<T, T, float, T> lerp, System.Func<T, T, T> add)
		{
			Tweener<T> t = new Tweener<T>(getter, setter, endValue, duration, lerp, add);
			DOTweenComponent.Add(t);
			return t;
		}

		public static int KillAll(bool complete = false)
		{
			return DOTweenComponent.Kill(null, complete);
		}

		public static int Kill(object targetOrId, bool complete = false)
		{
			return DOTweenComponent.Kill(targetOrId, complete);
		}

		// Kills every tween; the stand-in keeps no settings or pools to reset.
		public static void Clear(bool destroy = false)
		{
			DOTweenComponent.Kill(null, false);
		}

		// The stand-in keeps no pool of spent tweens.
		public static void ClearCachedTweens()
		{
		}
	}
}

namespace DG.Tweening.Core
{
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening.Plugins.Options
{
	// The game imports this namespace (Fish.cs, ShzGameView.cs) but uses none of its types.
	public struct NoOptions
	{
	}
}
