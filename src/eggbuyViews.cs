/*
 * Hammer purchase dialog: it shows the coin count and keeps a hammer count changed by ChangeNum.
 * The price is that count times the first Egg row's czjg, and onClickBuy sends the count to the
 * server and closes the dialog.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class eggbuyViews : MonoBehaviour
{

    public Text m_Money;

    public Text m_ChuiMoney;

    public Text m_Num;

    private long Money;

    private int Num;

    private List<EggDataDefine> m_EggList;

    void Start()
    {
        m_EggList = ConfigDataManager.Instance.LoadJson<EggDataDefine>(ConfigDataManager.Instance.getJsonFile("Egg"));

        // Starts at 4, so the ChangeNum(1) below gives 5, priced at 5 × czjg.
        Num = 4;
        m_Num.text = Num.ToString();
        Money = ControlsBase<UserBaseInfoControl>.Instance.GetCoins();
        m_Money.text = Money.ToString();
        ChangeNum( 1);
    }


    void Update()
    {

    }

    public void ChangeNum(int type)
    {
        // The count stops at zero when going down, and increases have no cap.
        if (Num == 0 && type < 0)
            return;
        Num += type;
        int ChuiMoney = m_EggList[0].czjg * Num;
        m_ChuiMoney.text = ChuiMoney.ToString();
        m_Num.text = Num.ToString();
    }


    public void onClickBuy()
    {

        RequestEggBuyHammerMsg msg = new RequestEggBuyHammerMsg();
        msg.setBuyNum(Num);
        msg.setData();

        NetworkMsgManager.Instance.sendMsg(msg);

        // The dialog closes without waiting for the reply.
        Destroy(this.gameObject);
    }

}
