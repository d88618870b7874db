/*
 * Toggles a slide-out panel on each button click. Every accepted click sends a
 * RequestLotteryInfoMsg built from the current seat, then unfolds or folds m_HuafeiDialog with a
 * 0.5 second relative width tween and swaps the label and button sprites. A delayed sequence
 * callback re-enables clicks once the tween ends. On unfolding, that callback also refreshes the
 * UiHuafeiDialogBtn instance, whose own click calls back into onClick here.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

//-----------------------------
//UiHuafeiBtn
//-----------------------------
public class UiHuafeiBtn : ViewBase<UiHuafeiBtn>
{

    public Transform m_DialogParent;

    public GameObject m_HuafeiDialog;

    public Image m_ImageName;

    public bool m_IsUnfolded = false;

    // Use this for initialization
    void Start()
    {
        Button btn = this.GetComponent<Button>();
        btn.onClick.AddListener(onClick);
    }
    /// <summary>
    /// Cleared when an animation starts and set again by the sequence callback 0.5 seconds later,
    /// so clicks during a running tween are dropped.
    /// </summary>
    private bool m_isInit = true;
    // Update is called once per frame
    void Update()
    {

    }


    public void onClick()
    {
        if (!m_isInit)
        {
            return;
        }

        RequestLotteryInfoMsg msg = new RequestLotteryInfoMsg();
        msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
        msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
        msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
        msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);


        if (m_IsUnfolded == false)
        {

            m_isInit = false;
            m_IsUnfolded = true;
            m_HuafeiDialog.SetActive(true);
            Sprite UnlockName = ResourcesLoad.Load("Texture/UI_image/youxinei/n_tubiao_huafeikasuipian", typeof(Sprite)) as Sprite;
            if (UnlockName != null)
            {
                m_ImageName.sprite = UnlockName;
            }
            Sprite logo_sprite = ResourcesLoad.Load("Texture/UI_image/youxinei/n_tubiao_yiyuanhuafei_2", typeof(Sprite)) as Sprite;
            if (logo_sprite != null)
            {
                this.gameObject.GetComponent<Image>().sprite = logo_sprite;
            }

            // SetRelative adds the end value to the starting size, so a width of 0 grows to 278.5
            // over 0.5 seconds; the fold branch subtracts the same 278.5 to bring it back.
            DOTween.To(() => m_HuafeiDialog.GetComponent<RectTransform>().sizeDelta, x => m_HuafeiDialog.GetComponent<RectTransform>().sizeDelta = x, new Vector2(278.5f, 0), 0.5f)
            .SetRelative();

            // The 0.5 second interval matches the tween duration, so the progress view inside the
            // panel is refreshed as the panel finishes opening.
            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(delegate
            {
                m_isInit = true;
                ViewBase<UiHuafeiDialogBtn>.Instance.ReFreshView();
            });
        }
        else
        {

            m_IsUnfolded = false;
            m_isInit = false;
            Sprite UnlockName = ResourcesLoad.Load("Texture/UI_image/youxinei/n_tubiao_lingquhuafeika", typeof(Sprite)) as Sprite;
            if (UnlockName != null)
            {
                m_ImageName.sprite = UnlockName;
            }
            Sprite logo_sprite = ResourcesLoad.Load("Texture/UI_image/youxinei/n_tubiao_lingquhuafeika1", typeof(Sprite)) as Sprite;
            if (logo_sprite != null)
            {
                this.gameObject.GetComponent<Image>().sprite = logo_sprite;
            }

            DOTween.To(() => m_HuafeiDialog.GetComponent<RectTransform>().sizeDelta, x => m_HuafeiDialog.GetComponent<RectTransform>().sizeDelta = x, new Vector2(-278.5f, 0), 0.5f)
            .SetRelative();

            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(delegate
            {
                m_isInit = true;
                // The panel is hidden only after the shrink tween has played out, so the closing
                // animation stays visible.
                m_HuafeiDialog.SetActive(false);
            });
        }


    }

}
