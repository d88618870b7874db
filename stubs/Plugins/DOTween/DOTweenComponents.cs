// Stand-in for DOTween Pro's components (DG.Tweening): ABSAnimationComponent, DOTweenAnimation and DOTweenPath, a transform moved along waypoints set in the Inspector.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public abstract class ABSAnimationComponent : MonoBehaviour
	{
		[NonSerialized] public Tween tween;

		public virtual void DORestart(bool fromHere = false)
		{
			if (tween != null) tween.Restart();
		}
	}

	public class DOTweenAnimation : ABSAnimationComponent
	{
	}

	public class DOTweenPath : ABSAnimationComponent
	{
		public float duration = 1f;
		public List<Vector3> wps = new List<Vector3>();

		// Moves through the waypoints again from the first, each leg taking an equal share of the duration.
		public override void DORestart(bool fromHere = false)
		{
			if (tween != null) tween.Kill(false);
			Sequence s = DOTween.Sequence();
			foreach (Vector3 wp in wps)
				s.Append(transform.DOMove(wp, duration / wps.Count).SetEase(Ease.Linear));
			tween = s;
		}
	}
}
