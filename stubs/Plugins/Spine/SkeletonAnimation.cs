// Stand-in for the Spine runtime (spine-unity): SkeletonRenderer and SkeletonAnimation keep a Skeleton and an AnimationState and advance it each frame; nothing is drawn.
using System;
using UnityEngine;

namespace Spine.Unity
{
	public class SkeletonDataAsset : ScriptableObject
	{
	}

	public class SkeletonRenderer : MonoBehaviour
	{
		[NonSerialized] public Skeleton skeleton = new Skeleton();
	}

	public class SkeletonAnimation : SkeletonRenderer
	{
		[NonSerialized] public Spine.AnimationState state = new Spine.AnimationState();

		[SerializeField] protected string _animationName;
		public bool loop;

		// The animation on track 0; setting it plays it with the current loop flag.
		public string AnimationName {
			get {
				TrackEntry entry = state.GetCurrent(0);
				return entry == null ? null : entry.ToString();
			}
			set {
				_animationName = value;
				state.SetAnimation(0, value, loop);
			}
		}

		// The animation set in the Inspector starts when the component wakes.
		void Awake () {
			if (!string.IsNullOrEmpty(_animationName)) state.SetAnimation(0, _animationName, loop);
		}

		void Update () {
			state.Update(Time.deltaTime);
		}
	}
}
