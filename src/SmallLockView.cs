/*
 * Shows a lock tip panel. Start picks the text for the blue and red Text fields and a button
 * sprite according to the tip type. OnClickButton builds an unlock request from GameMainView's
 * current seat and sends it through NetworkMsgManager for the JUAN_CHOU_TIP and TO_VIP_TIP types.
 * It does nothing for IS_VIP_TIP.
 */
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using MyProto;
/// <summary>
/// Start and OnClickButton compare these values as ints, because m_TipType is stored as an int.
/// </summary>
public enum LockTipType
{
    JUAN_CHOU_TIP = 1,
    TO_VIP_TIP = 2,
    IS_VIP_TIP = 3
}
public class SmallLockViews : MonoBehaviour
{
    public Text m_BlueText;
    public Text m_RedText;

    public Image m_Button;

    private int m_TipType;
    // Use this for initialization
    void Start()
    {
        // m_TipType is set to TO_VIP_TIP right before the switch, so Start takes that branch and
        // OnClickButton later sends the request.
        m_TipType = (int)LockTipType.TO_VIP_TIP;
        string Str, Str1;
        switch (m_TipType)
        {
            case (int)LockTipType.JUAN_CHOU_TIP:
                Str = "您的奖券不足，无法参与";
                Str1 = "";
                m_Button.sprite = (ResourcesLoad.Load("Texture/UI_image/denglu/dl_queding", typeof(Sprite))) as Sprite;
                break;
            case (int)LockTipType.TO_VIP_TIP:
                Str = "      亲爱的玩家，您还未开启双炮模式，成为VIP即可开启。每次主炮发射炮弹均有概率触发副炮发射子弹，拥有主炮威力100%";
                Str1 = "VIP等级越高副炮发射概率翻倍提升";
                m_Button.sprite = (ResourcesLoad.Load("Texture/UI_image/erji/n_an_dagetongkuai", typeof(Sprite))) as Sprite;
                break;
            case (int)LockTipType.IS_VIP_TIP:
                Str = "  亲爱的玩家，恭喜您成功开启双炮模式，每次主炮发射炮弹均有概率触发副炮发射子弹，拥有主炮威力100%";
                Str1 = "VIP等级越高副炮发射概率翻倍提升";
                m_Button.sprite = (ResourcesLoad.Load("Texture/UI_image/erji/n_an_shenhaiaoyou", typeof(Sprite))) as Sprite;
                break;
            default:
                Str = "  亲爱的玩家，您还未开启双炮模式，成为VIP即可开启。每次主炮发射炮弹均有概率触发副炮发射子弹，拥有主炮威力100%";
                Str1 = "VIP等级越高副炮发射概率翻倍提升";
                m_Button.sprite = (ResourcesLoad.Load("Texture/UI_image/erji/n_an_dagetongkuai", typeof(Sprite))) as Sprite;
                break;
        }
        m_BlueText.text = Str;
        m_RedText.text = Str1;
        // SetNativeSize resizes the button's Image to the pixel size of whichever sprite the
        // switch just assigned.
        m_Button.SetNativeSize();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnClickButton()
    {
        switch (m_TipType)
        {
            case (int)LockTipType.JUAN_CHOU_TIP:
            case (int)LockTipType.TO_VIP_TIP:
                // The room, player, table and seat ids all come from the same seat info, and
                // setData runs after all four setters and before the message is sent.
                RequestUnlockMinGunMsg msg = new RequestUnlockMinGunMsg();
                msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
                msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
                msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
                msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
                msg.setData();
                NetworkMsgManager.Instance.sendMsg(msg);
                break;
            case (int)LockTipType.IS_VIP_TIP:
                break;

        }
    }
}
