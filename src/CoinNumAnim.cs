/*
 * Pooled floating number for a coin win. Init resets it under the coin parent at scale zero with a
 * two-second timer. Update plays a pop-in, settle, hold and shrink-out on that timer. When the
 * timer runs out, the object goes back to the CoinNum pool.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoinNumAnim : MonoBehaviour
{
    public DG.Tweening.DOTweenAnimation mTweenScale;

    private Text label;

    public GameObject     mCriticalObj;
    public UGUISpriteAnimation CriticalAnimation;
    
    private float m_duration;
    private float m_curScale    = 1.0f;
    private float m_changScale  = 1.0f;

    public void Init(Vector3 _pos, int _coin_num , bool needcritical = false ,float scale = 1.0f , int gunId =0)
    {
        mCriticalObj.SetActive(needcritical);
        // The Text is looked up once and stays cached across pool reuses.
        if (label == null)
        {
            label = GetComponent<Text>();
        }
        label.gameObject.SetActive(true);
        label.enabled = true;

        
        m_changScale = scale;  
        this.transform.SetParent(GameMainView.Instance.m_coinParentTran);
        this.transform.localScale = Vector3.one;
        this.transform.localPosition = _pos;
        label.text = string.Format("{0}",_coin_num);

        m_duration = 2.0f;
        m_curScale = 0; 
        this.transform.localScale = Vector3.zero;

        // Gun ids of 20 or more hide the number, while the object still animates and is recycled.
        if (gunId >= 20)
        {
            label.enabled = false;
        }
    }
    private void OnRecycle()
    {
     

        GamePoolManager.Instance.RecycleResToPool(EPoolResType.CoinNum, this.transform);
    }

    public void JumpAniOver()
    {
        
    }
    void Update()
    {
        if (m_duration > 0)
        {
            m_duration -= Time.deltaTime;

            // Over the 2-second timer, the first 0.25 s grows the scale at 8 per second to about
            // 2. The next 0.25 s shrinks it at 4 per second to about 1. It holds at 1 until 0.5 s
            // remain, then shrinks at 2 per second to about 0.
            if (m_duration >= 1.75f)
            {
                m_curScale += Time.deltaTime * 8;
            }
            else if ( m_duration > 1.50f)
            {
                m_curScale -= Time.deltaTime * 4;
            }
            else if (m_duration > 0.5f)
            {
                m_curScale = 1.0f;
            }
            else  if (m_duration > 0.0f)
            {
                m_curScale -= Time.deltaTime * 2;
            }
            else if (m_duration < 0)
            {
                m_curScale = 0;
                this.transform.localScale = Vector3.one * m_curScale;
                OnRecycle();
                return;
            }

            // The timed scale is multiplied by the scale passed to Init.
            this.transform.localScale = Vector3.one * m_curScale * m_changScale;
        }

    }
}
