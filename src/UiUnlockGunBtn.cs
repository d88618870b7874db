/*
 * Folds and unfolds m_UnlockDialog with a 0.5 second relative width tween of 220 units and toggles
 * m_Effect with it. The private click handler is gated by m_isInit, so clicks during a tween are
 * dropped. Each accepted click sends RequestUnlockGunLvInfoMsg for the current seat and calls
 * GunLvUnlockControl.Init. OpenClick is a public entry that only unfolds, skips the gate and the
 * Init call, and shows the effect after the animation rather than before.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

//-----------------------------
//UiUnlockGunBtn
//-----------------------------
public class UiUnlockGunBtn : ViewBase<UiUnlockGunBtn>
{

    public Transform m_DialogParent;

    public GameObject m_UnlockDialog;

    public GameObject m_Effect;

    public bool m_IsUnfolded = false;

    public bool m_IsOpen = false;

    // Use this for initialization
    void Start()
    {
        Button btn = this.GetComponent<Button>();
        btn.onClick.AddListener(onClick);
        // The effect starts hidden and is shown only while the dialog is unfolding or open.
        m_Effect.SetActive(false);
    }
    private bool m_isInit = true;
    // Update is called once per frame
    void Update()
    {

    }


    /// <summary>
    /// 点击按钮弹出
    /// </summary>
    private void onClick()
    {
        if (!m_isInit)
        {
            return;
        }

        RequestUnlockGunLvInfoMsg msg = new RequestUnlockGunLvInfoMsg();
        msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
        msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
        msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
        msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
        ControlsBase<GunLvUnlockControl>.Instance.Init();
        // m_IsUnfolded changes only in the delayed callbacks here, so during a tween it still
        // holds the state the panel is leaving.
        if (m_IsUnfolded == false)
        {
  
            m_isInit = false;
            m_UnlockDialog.SetActive(true);
            m_Effect.SetActive(true);
            // SetRelative adds 220 to the current width, so a closed width of 0 becomes 220; the
            // fold branch adds -220 to bring it back.
            DOTween.To(() => m_UnlockDialog.GetComponent<RectTransform>().sizeDelta, x => m_UnlockDialog.GetComponent<RectTransform>().sizeDelta = x, new Vector2(220, 0), 0.5f)
            .SetRelative();

            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(delegate
            {
                m_isInit = true;
                m_IsUnfolded = true;
            });
        }
        else
        {

            m_isInit = false;
            m_Effect.SetActive(false);
            DOTween.To(() => m_UnlockDialog.GetComponent<RectTransform>().sizeDelta, x => m_UnlockDialog.GetComponent<RectTransform>().sizeDelta = x, new Vector2(-220, 0), 0.5f)
            .SetRelative();

            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(delegate
            {
                // The dialog is deactivated only after the shrink has played out.
                m_UnlockDialog.SetActive(false);
                m_isInit = true;
                m_IsUnfolded = false;
            });
        }
    }
    /// <summary>
    /// 当开启时 点击按按钮
    /// </summary>
    public void OpenClick()
    {

        // The request is sent even when the dialog is already unfolded; only the folded case
        // animates.
        RequestUnlockGunLvInfoMsg msg = new RequestUnlockGunLvInfoMsg();
        msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
        msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
        msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
        msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
        if (m_IsUnfolded == false)
        {
      
            m_IsUnfolded = true;
            m_isInit = false;
            m_UnlockDialog.SetActive(true);
            DOTween.To(() => m_UnlockDialog.GetComponent<RectTransform>().sizeDelta, x => m_UnlockDialog.GetComponent<RectTransform>().sizeDelta = x, new Vector2(220, 0), 0.5f)
            .SetRelative();

            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(delegate
            {
                m_isInit = true;
                m_Effect.SetActive(true);
            });
        }
    }


}
