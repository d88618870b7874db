/*
 * Shows one scrolling announcement entry that PMDPanelView creates and fills in. Init lays out the
 * VIP badge, level and message, then starts a sequence. The sequence slides the content left,
 * fades every child Image out, and half a second later calls the pmd control's RemovePmdAnim
 * delegate. PMDPanelView binds that delegate to destroy the oldest entry it created.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PMDView : MonoBehaviour
{

    public Text m_Text2;
    public Text m_VipLv;
    public GameObject m_Move;
    public GameObject m_Vip;
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void Init()
    {
        // The layout is built from this x value. Level "0" hides the VIP parts and puts the text
        // at -15. Otherwise the level goes to 60 and the text to 80.
        float vipEndX = 10;
        m_Vip.transform.localPosition = new Vector3(vipEndX, m_Vip.transform.localPosition.y, m_Vip.transform.localPosition.z);
        // This is a string compare against the level text set by PMDPanelView before Init.
        if (m_VipLv.text=="0")
        {
            m_Vip.SetActive(false);
            m_VipLv.gameObject.SetActive(false);
            m_Text2.transform.localPosition = new Vector3(vipEndX - 25, m_Text2.transform.localPosition.y, m_Text2.transform.localPosition.z);
        }
        else
        {
            m_Vip.SetActive(true);
            m_VipLv.transform.localPosition = new Vector3(vipEndX + 50, m_Text2.transform.localPosition.y, m_Text2.transform.localPosition.z);
            m_Text2.transform.localPosition = new Vector3(vipEndX + 70, m_Text2.transform.localPosition.y, m_Text2.transform.localPosition.z);
        }
        transform.localPosition = new Vector3(0, 0, 0);
        PlayAnimation();
    }

    void PlayAnimation()
    {
        Sequence seq = DOTween.Sequence();
        // Moves 1780 units left over 10 seconds at a constant speed.
        seq.Append(m_Move.transform.DOBlendableLocalMoveBy(new Vector3(-1780, 0, 0), 10).SetEase(Ease.Linear));
        seq.AppendCallback(() =>
        {
            RectTransform[] list = GetComponentsInChildren<RectTransform>();
            foreach (RectTransform item in list)
            {
                if (item.GetComponent<Image>() != null)
                {
                    item.GetComponent<Image>().DOFade(0, 0.5f);
                }
            }
            // The wait matches the 0.5-second fade, so removal happens once the images are
            // invisible.
            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
            {
                ControlsBase<PmdControl>.Instance.RemovePmdAnim();
            });
        });
    }
}
