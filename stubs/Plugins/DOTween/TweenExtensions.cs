// Stand-in for DOTween (DG.Tweening): the settings (TweenSettingsExtensions) and controls (TweenExtensions) the game calls on tweens and sequences.
using UnityEngine;

namespace DG.Tweening
{
	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T t, Ease ease) where T : Tween
		{
			t.m_Ease = ease;
			return t;
		}

		// -1 loops forever; each loop restarts from the start.
		public static T SetLoops<T>(this T t, int loops) where T : Tween
		{
			t.m_Loops = loops == 0 ? 1 : loops;
			return t;
		}

		public static T SetDelay<T>(this T t, float delay) where T : Tween
		{
			t.m_Delay = delay;
			return t;
		}

		// The end value is taken as an offset from the start value.
		public static T SetRelative<T>(this T t) where T : Tween
		{
			t.m_IsRelative = true;
			return t;
		}

		public static T SetId<T>(this T t, object id) where T : Tween
		{
			t.m_Id = id;
			return t;
		}

		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			t.m_OnComplete = action;
			return t;
		}

		internal static T SetTarget<T>(this T t, Object target) where T : Tween
		{
			t.m_Target = target;
			return t;
		}

		public static Sequence Append(this Sequence s, Tween t)
		{
			s.Add(s.m_Duration, t, null);
			return s;
		}

		public static Sequence Insert(this Sequence s, float atPosition, Tween t)
		{
			s.Add(atPosition, t, null);
			return s;
		}

		public static Sequence AppendInterval(this Sequence s, float interval)
		{
			s.m_Duration += interval;
			return s;
		}

		public static Sequence AppendCallback(this Sequence s, TweenCallback callback)
		{
			s.Add(s.m_Duration, null, callback);
			return s;
		}
	}

	public static class TweenExtensions
	{
		public static T Pause<T>(this T t) where T : Tween
		{
			t.m_IsPlaying = false;
			return t;
		}

		public static void Restart(this Tween t, bool includeDelay = true)
		{
			if (!t.m_IsActive) return;
			t.Rewind();
			t.m_Elapsed = includeDelay ? 0f : t.m_Delay;
			t.m_IsPlaying = true;
		}
	}
}
