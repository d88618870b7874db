// Stand-in for the Spine runtime (spine-unity): SkeletonRenderer and SkeletonAnimation keep a Skeleton and an AnimationState; nothing is drawn.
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

		public bool loop;

		// Setting it plays the animation on track 0 with the current loop flag.
		public string AnimationName {
			set {
				state.SetAnimation(0, value, loop);
			}
		}
	}
}
