// Stand-in for DOTween (DG.Tweening): the shortcut tweens on Transform (ShortcutExtensions) and on UI graphics (ShortcutExtensions46, the DOTween46 add-on) that the game calls.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return DOTween.ApplyTo(() => target.position, x => target.position = x, endValue, duration, DOTween.Lerp, DOTween.Add).SetTarget(target);
		}

		public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return DOTween.ApplyTo(() => target.localPosition, x => target.localPosition = x, endValue, duration, DOTween.Lerp, DOTween.Add).SetTarget(target);
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
		{
			return DOTween.ApplyTo(() => target.localScale, x => target.localScale = x, endValue, duration, DOTween.Lerp, DOTween.Add).SetTarget(target);
		}

		// Fast: each axis turns the short way, never more than 180 degrees.
		public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			return DOTween.ApplyTo(() => target.eulerAngles, x => target.rotation = Quaternion.Euler(x), endValue, duration, LerpAngles, DOTween.Add).SetTarget(target);
		}

		// Blendable tweens add only their own change on each frame, so several can move the same transform.
		public static Tweener DOBlendableLocalMoveBy(this Transform target, Vector3 byValue, float duration, bool snapping = false)
		{
			Vector3 to = Vector3.zero;
			return DOTween.ApplyTo(() => to, x => { target.localPosition += x - to; to = x; }, byValue, duration, DOTween.Lerp, DOTween.Add).SetTarget(target);
		}

		public static Tweener DOBlendableRotateBy(this Transform target, Vector3 byValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			Vector3 to = Vector3.zero;
			return DOTween.ApplyTo(() => to, x => { target.rotation = Quaternion.Euler(x - to) * target.rotation; to = x; }, byValue, duration, DOTween.Lerp, DOTween.Add).SetTarget(target);
		}

		public static Tweener DOBlendableLocalRotateBy(this Transform target, Vector3 byValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			Vector3 to = Vector3.zero;
			return DOTween.ApplyTo(() => to, x => { target.localRotation = Quaternion.Euler(x - to) * target.localRotation; to = x; }, byValue, duration, DOTween.Lerp, DOTween.Add).SetTarget(target);
		}

		// numJumps arcs of jumpPower height on the way to endValue.
		public static Sequence DOLocalJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
		{
			Vector3 start = Vector3.zero;
			Tweener jump = DOTween.ApplyTo(() => { start = target.localPosition; return 0f; }, p =>
			{
				float height = jumpPower * (float)Math.Abs(Math.Sin(Math.PI * p * numJumps));
				target.localPosition = DOTween.Lerp(start, endValue, p) + new Vector3(0f, height, 0f);
			}, 1f, duration, DOTween.Lerp, DOTween.Add).SetTarget(target).SetEase(Ease.Linear);
			return DOTween.Sequence().Append(jump);
		}

		public static int DOKill(this Component target, bool complete = false)
		{
			return DOTweenComponent.Kill(target, complete);
		}

		// BenzBmwView.cs calls SetEase through this class, as a plain static method.
		public static T SetEase<T>(T t, Ease ease) where T : Tween
		{
			return TweenSettingsExtensions.SetEase(t, ease);
		}

		static Vector3 LerpAngles(Vector3 from, Vector3 to, float p)
		{
			return from + new Vector3(ShortAngle(to.x - from.x), ShortAngle(to.y - from.y), ShortAngle(to.z - from.z)) * p;
		}

		static float ShortAngle(float delta)
		{
			delta %= 360f;
			if (delta > 180f) delta -= 360f;
			else if (delta < -180f) delta += 360f;
			return delta;
		}
	}

	public static class ShortcutExtensions46
	{
		public static Tweener DOColor(this Graphic target, Color endValue, float duration)
		{
			return DOTween.ApplyTo(() => target.color, x => target.color = x, endValue, duration, DOTween.Lerp, DOTween.Add).SetTarget(target);
		}

		public static Tweener DOFade(this Graphic target, float endValue, float duration)
		{
			return DOTween.ApplyTo(() => target.color.a, x => { Color c = target.color; c.a = x; target.color = c; }, endValue, duration, DOTween.Lerp, DOTween.Add).SetTarget(target);
		}

		// Adds only its own change of colour on each frame, so several can tint the same graphic.
		public static Tweener DOBlendableColor(this Graphic target, Color endValue, float duration)
		{
			Color to = new Color(0f, 0f, 0f, 0f);
			return DOTween.ApplyTo(() => to, x => { target.color += x - to; to = x; }, endValue - target.color, duration, DOTween.Lerp, DOTween.Add).SetTarget(target);
		}
	}
}
