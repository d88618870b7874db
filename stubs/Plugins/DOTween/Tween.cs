// Stand-in for DOTween (DG.Tweening): Tween, Tweener and Sequence, moved on each frame by DOTweenComponent with their ease, delay, loops and relative end value, then OnComplete.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DG.Tweening
{
	public abstract class Tween
	{
		internal float m_Duration;
		internal float m_Delay;
		internal int m_Loops = 1;
		internal Ease m_Ease = Ease.OutQuad;
		internal bool m_IsRelative;
		internal TweenCallback m_OnComplete;
		internal Object m_Target;
		internal object m_Id;
		internal bool m_IsActive = true;
		internal bool m_IsPlaying = true;
		internal bool m_IsSequenced;
		internal bool m_Started;
		internal bool m_IsComplete;
		internal float m_Elapsed;
		internal int m_CompletedLoops;

		// Loops of a nested tween that loops forever play once, as in DOTween.
		int Loops { get { return m_IsSequenced && m_Loops < 0 ? 1 : m_Loops; } }
		internal float FullDuration { get { return m_Delay + m_Duration * Loops; } }
		internal bool IsTargetDestroyed { get { return (object)m_Target != null && m_Target == null; } }

		// Reads the start values when the tween is first reached after its delay.
		internal abstract void Startup();
		// Applies the eased position of the current loop, from 0 to 1.
		internal abstract void Apply(float position);
		internal virtual void LoopRestart() { }

		internal virtual void Rewind()
		{
			m_Elapsed = 0f;
			m_CompletedLoops = 0;
			m_IsComplete = false;
		}

		// Moves the tween to the given time since its start, delay included.
		internal void Goto(float elapsed)
		{
			m_Elapsed = elapsed;
			float time = elapsed - m_Delay;
			if (time < 0f || m_IsComplete) return;
			if (!m_Started)
			{
				m_Started = true;
				Startup();
			}
			int loops = Loops;
			bool done = m_Duration <= 0f || (loops >= 0 && time >= m_Duration * loops);
			float position = 1f;
			if (!done)
			{
				int loop = (int)(time / m_Duration);
				if (loop > m_CompletedLoops)
				{
					m_CompletedLoops = loop;
					LoopRestart();
				}
				position = Evaluate(m_Ease, time / m_Duration - loop);
			}
			Apply(position);
			if (!m_IsActive) return;
			if (done)
			{
				m_IsComplete = true;
				Call(m_OnComplete);
				if (!m_IsSequenced) Kill(false);
			}
		}

		internal void Kill(bool complete)
		{
			if (!m_IsActive) return;
			if (complete && !m_IsComplete)
			{
				m_Loops = 1;
				Goto(FullDuration);
			}
			m_IsActive = false;
		}

		internal static void Call(TweenCallback callback)
		{
			if (callback == null) return;
			try
			{
				callback();
			}
			catch (Exception e)
			{
				Debug.LogError("DOTween: an error inside a tween callback was caught: " + e);
			}
		}

		internal static float Evaluate(Ease ease, float p)
		{
			switch (ease)
			{
				case Ease.Linear: return p;
				case Ease.OutExpo: return p >= 1f ? 1f : 1f - (float)Math.Pow(2, -10 * p);
				default: return -p * (p - 2f);
			}
		}
	}

	public abstract class Tweener : Tween
	{
	}

	// A value of type T moved from the getter's start value to the end value.
	internal sealed class Tweener<T> : Tweener
	{
		readonly DOGetter<T> m_Getter;
		readonly DOSetter<T> m_Setter;
		readonly T m_EndValue;
		readonly Func<T, T, float, T> m_Lerp;
		readonly Func<T, T, T> m_Add;
		T m_Start, m_End;

		internal Tweener(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp, Func<T, T, T> add)
		{
			m_Getter = getter;
			m_Setter = setter;
			m_EndValue = endValue;
			m_Duration = duration;
			m_Lerp = lerp;
			m_Add = add;
		}

		internal override void Startup()
		{
			m_Start = m_Getter();
			m_End = m_IsRelative ? m_Add(m_Start, m_EndValue) : m_EndValue;
		}

		internal override void Apply(float position)
		{
			m_Setter(m_Lerp(m_Start, m_End, position));
		}

		internal override void Rewind()
		{
			if (m_Started && !IsTargetDestroyed) m_Setter(m_Start);
			base.Rewind();
		}
	}

	public sealed class Sequence : Tween
	{
		class Item
		{
			public float m_At;
			public Tween m_Tween;
			public TweenCallback m_Callback;
		}

		readonly List<Item> m_Items = new List<Item>();
		float m_LastTime = -1f;

		internal Sequence()
		{
			m_Ease = Ease.Linear;
		}

		internal void Add(float at, Tween tween, TweenCallback callback)
		{
			if (tween != null)
			{
				tween.m_IsSequenced = true;
				m_Duration = Math.Max(m_Duration, at + tween.FullDuration);
			}
			m_Items.Add(new Item { m_At = at, m_Tween = tween, m_Callback = callback });
		}

		internal override void Startup()
		{
		}

		internal override void Apply(float position)
		{
			PlayTo(position * m_Duration);
		}

		// Parts run in the order they were added: a callback once its time is passed, a tween from its start time on.
		void PlayTo(float time)
		{
			for (int i = 0; i < m_Items.Count && m_IsActive; i++)
			{
				Item item = m_Items[i];
				if (item.m_Callback != null)
				{
					if (item.m_At > m_LastTime && item.m_At <= time) Call(item.m_Callback);
				}
				else if (time >= item.m_At && !item.m_Tween.m_IsComplete)
				{
					// As in DOTween, a sequence whose running part lost its target is killed.
					if (item.m_Tween.IsTargetDestroyed)
					{
						Kill(false);
						return;
					}
					item.m_Tween.Goto(time - item.m_At);
				}
			}
			m_LastTime = time;
		}

		// A new loop first plays out the last one, then puts the parts back to their start.
		internal override void LoopRestart()
		{
			PlayTo(m_Duration);
			RewindItems();
		}

		internal override void Rewind()
		{
			RewindItems();
			base.Rewind();
		}

		void RewindItems()
		{
			for (int i = m_Items.Count - 1; i >= 0; i--)
				if (m_Items[i].m_Tween != null) m_Items[i].m_Tween.Rewind();
			m_LastTime = -1f;
		}
	}

	// Runs every tween on the engine's frame loop, from a hidden object made on first use.
	internal class DOTweenComponent : MonoBehaviour
	{
		static DOTweenComponent s_Instance;
		static readonly List<Tween> s_Tweens = new List<Tween>();

		internal static void Add(Tween tween)
		{
			if (s_Instance == null)
			{
				GameObject go = new GameObject("[DOTween]");
				DontDestroyOnLoad(go);
				s_Instance = go.AddComponent<DOTweenComponent>();
			}
			s_Tweens.Add(tween);
		}

		// Kills the running tweens with the given target or id, or all of them when it is null.
		internal static int Kill(object target, bool complete)
		{
			int count = 0;
			foreach (Tween t in s_Tweens.ToArray())
			{
				if (!t.m_IsActive || t.m_IsSequenced) continue;
				if (target != null && !ReferenceEquals(t.m_Target, target) && !Equals(t.m_Id, target)) continue;
				t.Kill(complete);
				count++;
			}
			return count;
		}

		void Update()
		{
			float dt = Time.deltaTime;
			foreach (Tween t in s_Tweens.ToArray())
			{
				if (!t.m_IsActive || t.m_IsSequenced || !t.m_IsPlaying) continue;
				if (t.IsTargetDestroyed)
				{
					t.Kill(false);
					continue;
				}
				try
				{
					t.Goto(t.m_Elapsed + dt);
				}
				catch (Exception e)
				{
					Debug.LogError("DOTween: a tween failed and was killed: " + e);
					t.Kill(false);
				}
			}
			s_Tweens.RemoveAll(t => !t.m_IsActive || t.m_IsSequenced);
		}
	}
}
