/*
 * Saves the scale before zeroing it so the tween has a target. For example, scale 1 runs from 0 to
 * 1.2 in 0.2 s, then back to 1 in 0.1 s.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 奖励物品弹出效果: 从0放大到略大于原尺寸再回到原尺寸
/// </summary>
public class PopRewardEff : MonoBehaviour
{
    void Start()
    {
        Vector3 scale = transform.localScale;
        transform.localScale = Vector3.zero;
        Sequence seq = DOTween.Sequence();
        seq.Append(transform.DOScale(scale * 1.2f, 0.2f));
        seq.Append(transform.DOScale(scale, 0.1f));
    }
}
