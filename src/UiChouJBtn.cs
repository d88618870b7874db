/*
 * Toggle button for the lottery dialog. Each click requests lottery info from the server and
 * slides m_ChouJDialog open or closed by tweening its width by 220 over half a second.
 * m_IsUnfolded records which way the next click goes and is also cleared by UiChouJDialogBtn.
 * m_isInit blocks clicks until the running tween has finished.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UiChouJBtn : ViewBase<UiChouJBtn>
{
    public Transform m_DialogParent;
    public GameObject m_ChouJDialog;
    public GameObject m_Effect;

    public bool m_IsUnfolded;
    /// <summary>
    /// Acts as a lock: it is false while a slide tween runs and is set back to true 0.5 s later, so
    /// clicks during the animation are dropped.
    /// </summary>
    private bool m_isInit = true;

    // Use this for initialization
    void Start()
    {
        Button button = this.GetComponent<Button>();
        button.onClick.AddListener(onClick);

        m_Effect.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
    }

    void onClick()
    {
        if (!m_isInit)
        {
            return;
        }
        // The info request is sent on every accepted click, whether the dialog is opening or
        // closing.
        RequestLotteryInfoMsg msg = new RequestLotteryInfoMsg();
        msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
        msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
        msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
        msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);

        if (!m_IsUnfolded)
        {
            m_isInit = false;
            m_IsUnfolded = true;
            m_ChouJDialog.SetActive(true);
            m_Effect.SetActive(true);
            // SetRelative adds 220 to the dialog's current width, so each open must be matched by
            // a -220 close, here or in UiChouJDialogBtn, to return to the starting size.
            DOTween.To(() =>
            {
                return m_ChouJDialog.GetComponent<RectTransform>().sizeDelta;
            },
            x =>
            {
                m_ChouJDialog.GetComponent<RectTransform>().sizeDelta = x;
            },
            new Vector2(220, 0), 0.5f).SetRelative();

            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
            {
                m_isInit = true;
            });
        }
        else
        {
            m_IsUnfolded = false;
            m_isInit = false;
            m_Effect.SetActive(false);

            DOTween.To(() =>
            {
                return m_ChouJDialog.GetComponent<RectTransform>().sizeDelta;
            },
            x =>
            {
                m_ChouJDialog.GetComponent<RectTransform>().sizeDelta = x;
            },
            new Vector2(-220, 0), 0.5f).SetRelative();
            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
            {
                m_isInit = true;
                m_ChouJDialog.SetActive(false);
            });
        }
    }

    /// <summary>
    /// Open-only entry point. It skips the m_isInit lock, changes nothing visible when already
    /// unfolded, and turns the effect on after the slide instead of before it.
    /// </summary>
    public void OpenClick()
    {
        RequestLotteryInfoMsg msg = new RequestLotteryInfoMsg();
        msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
        msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
        msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
        msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);

        if (!m_IsUnfolded)
        {
            m_isInit = false;
            m_IsUnfolded = true;
            m_ChouJDialog.SetActive(true);
            DOTween.To(() =>
            {
                return m_ChouJDialog.GetComponent<RectTransform>().sizeDelta;
            },
            x =>
            {
                m_ChouJDialog.GetComponent<RectTransform>().sizeDelta = x;
            },
            new Vector2(220, 0), 0.5f).SetRelative();

            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
            {
                m_isInit = true;
                m_Effect.SetActive(true);
            });
        }
    }
}
