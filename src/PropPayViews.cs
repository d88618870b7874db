/*
 * Shows a panel that sells one prop for diamonds. The m_PropId set in the editor picks the icon,
 * name and server prop id at start. The plus and minus buttons change a count between 1 and 100,
 * and the displayed cost is five diamonds for each unit. Buying sends the prop id and count, then
 * closes the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using MyProto;


public class PropPayViews : MonoBehaviour
{
    public Text m_Name;
    public Text m_DiamondNum;

    public Text m_Num;

    public Image m_Icon;

    private int m_CurrentNum;
    public int m_PropId;
    private int propId;

    // Use this for initialization
    void Start()
    {
        // It starts at 5 units, shown as 25 diamonds.
        m_CurrentNum = 5;
        m_Num.text = m_CurrentNum.ToString();
        m_DiamondNum.text = (m_CurrentNum * 5) + "";

        Sprite s = (Sprite)ResourcesLoad.Load("Texture/UI_image/public/icon/bb_10022", typeof(Sprite));
        // These defaults remain when m_PropId is not 0, 1 or 2, and propId is then left at 0.
        string name = "锁定卡";
        if (m_PropId == 0)
        {
            s = (Sprite)ResourcesLoad.Load("Texture/UI_image/public/icon/bb_10023", typeof(Sprite));
            name = "锁定卡";
            propId = 1114;
        }
        else if (m_PropId == 1)
        {
            s = (Sprite)ResourcesLoad.Load("Texture/UI_image/public/icon/bb_10022", typeof(Sprite));
            name = "冰冻卡";
            propId = 1113;
        }
        else if (m_PropId == 2)
        {
            s = (Sprite)ResourcesLoad.Load("Texture/UI_image/public/icon/bb_10024", typeof(Sprite));
            name = "召唤卡";
            propId = 1115;
        }
        if (s != null)
        {
            m_Icon.sprite = s;
        }
        m_Name.text = name;
    }


    public void PlusNums()
    {
        // The count is capped at 100, so the most shown is 500 diamonds.
        if (m_CurrentNum < 100)
        {
            m_CurrentNum++;
        }
        m_DiamondNum.text = (m_CurrentNum * 5) + "";
        m_Num.text = m_CurrentNum.ToString();
    }
    public void MinuNums()
    {

        // The count never drops below 1, so the cost never falls below 5.
        if (m_CurrentNum > 1)
        {
            m_CurrentNum--;
        }

        m_DiamondNum.text = (m_CurrentNum * 5) + "";
        m_Num.text = m_CurrentNum.ToString();
    }

    public void onClickBuy()
    {
        MyProto.prop_goods_info_tos sale_info = new MyProto.prop_goods_info_tos();
        // Only the id and count are sent. The diamond total is just shown on screen and is not
        // sent.
        sale_info.prop_id = propId;
        sale_info.prop_num = m_CurrentNum;
        RequestDiamondBuyPropMsg msg = new RequestDiamondBuyPropMsg();
        msg.setPropGoodsInfoTos(sale_info);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
        Destroy(this.gameObject);
    }

}
