// Stand-in for DOTween Pro's components (DG.Tweening): ABSAnimationComponent, DOTweenAnimation and DOTweenPath. Their tweens are set in the Inspector, and no prefab here has any: restarting one moves nothing.
using UnityEngine;

namespace DG.Tweening
{
	public abstract class ABSAnimationComponent : MonoBehaviour
	{
		public void DORestart(bool fromHere = false)
		{
		}
	}

	public class DOTweenAnimation : ABSAnimationComponent
	{
	}

	public class DOTweenPath : ABSAnimationComponent
	{
	}
}
