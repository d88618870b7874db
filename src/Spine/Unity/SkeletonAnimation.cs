/*
 * Interfaces that let Unity components expose a skeleton, its data asset or an animation state,
 * plus a delegate type for bone-update callbacks.
 */
using UnityEngine;
using Spine;

namespace Spine.Unity {
	public interface ISkeletonComponent {
		SkeletonDataAsset SkeletonDataAsset { get; }
		Skeleton Skeleton { get; }
	}

	/// <summary>
	/// The three events use UpdateBonesDelegate, so handlers receive the ISkeletonAnimation as
	/// their argument.
	/// </summary>
	public interface ISkeletonAnimation {
		event UpdateBonesDelegate UpdateLocal;
		event UpdateBonesDelegate UpdateWorld;
		event UpdateBonesDelegate UpdateComplete;
		void LateUpdate ();
		Skeleton Skeleton { get; }
	}

	public interface IAnimationStateComponent {
		AnimationState AnimationState { get; }
	}

	public delegate void UpdateBonesDelegate (ISkeletonAnimation animatedSkeletonComponent);
}
