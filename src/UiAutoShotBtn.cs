/*
 * Button that hides its tip, if one is assigned, and sends an auto-shoot request naming the local
 * player's room, table and seat.
 */
using UnityEngine;
using UnityEngine.UI;

public class UiAutoShotBtn : MonoBehaviour
{
    public Transform m_clickTips;
    public Transform m_clickEffect;

    public Transform m_extBg;

    public Toggle m_autoAmi;
    public Toggle m_autoBig;

    private bool m_isAuto;

    // Use this for initialization
    void Start()
    {
        Button button = this.GetComponent<Button>();
        button.onClick.AddListener(onClick);

        m_isAuto = false;
    }

    // Update is called once per frame
    void Update()
    {
    }

    void onClick()
    {
        if (m_clickTips != null)
        {
            m_clickTips.gameObject.SetActive(false);
        }
        // The message carries only seat identifiers and no on or off value, so every click sends
        // the same request.
        RequestAutoShootMsg msg = new RequestAutoShootMsg();
        msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
        msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
        msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
        msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }
}
