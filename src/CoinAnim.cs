/*
 * Drives one pooled coin. It jumps from where it was placed to a scatter point, pauses, and flies
 * to the player's seat. It then kills its tweens and returns itself to the pool through CoinMgr.
 */
using UnityEngine;
using DG.Tweening;

public class CoinAnim : MonoBehaviour
{
    private const float CONST_HEIGHT = 100.0f;
    public bool m_isDiamond = false;
    private Vector3 m_startPos;
    private Vector3 m_playerPos;
    private float m_offsetTime = 0.8f;
    private float m_totalFlyTime;
    private float m_curFlyTime;

    void Start()
    {

    }

    public void StartCoinAnimation(Vector3 startpos, Vector3 playerpos, float dis)
    {
        m_startPos = startpos;
        m_playerPos = playerpos;

        // Fly time grows with distance, e.g. 1000 units gives 0.8 seconds.
        m_totalFlyTime = Vector3.Distance(m_playerPos, m_startPos) * 0.0008f;
        m_curFlyTime = 0;

        Sequence mSequence_shangshen = DG.Tweening.DOTween.Sequence();
        // The jump lasts dis / 300 seconds, so a 150-unit scatter takes 0.5 seconds.
        mSequence_shangshen.Append(transform.DOLocalJump(startpos, CONST_HEIGHT, 1, dis/300.0f));
        mSequence_shangshen.AppendInterval(0.5f);
        mSequence_shangshen.Append(transform.DOLocalMove(playerpos, m_totalFlyTime, false));
        mSequence_shangshen.AppendCallback(OnMoveFinish);
        
    }

    public void OnMoveFinish()
    {
        transform.DOKill();

        CoinMgr.Instance.RemoveCoin(transform);
    }
}
