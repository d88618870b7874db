/*
 * Shows the month card dialog. Start requests the card list, hides the buy button and registers
 * RefreshView as the control's callback. It also loads a gun prefab into the dialog background for
 * display. When the server reply triggers RefreshView, the remaining days are written and the buy
 * button gets a sprite picked by whether any card days remain. The buy, receive and close handlers
 * all clear the user's first-login flag. Close checks that flag first, so the novice guide pops
 * only when the dialog closes without a buy or receive.
 */
using UnityEngine;
using UnityEngine.UI;

public class MonthCardView : ViewBase<MonthCardView>
{
    public Transform m_dialogBg;
    public GameObject m_LingquButton;
    public Image m_BuyImage;
    public Text m_TimesText;
	// Use this for initialization
	void Start () {
        RequestMonthCardListMsg msg = new RequestMonthCardListMsg();
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
        // The button stays hidden until Initviews has picked its sprite from server data.
        m_BuyImage.gameObject.SetActive(false);
        ControlsBase<MonthCardControl>.Instance.Init();
        ControlsBase<MonthCardControl>.Instance.MonthCardViewCallback = RefreshView;
        // m_dialogBg is passed as the callback's data and becomes the gun's parent in
        // OnLoadGunOverCall.
        Engine.PrefabLoader.LoadPrefab("Prefab/Pool/Gun/Gun_10037", OnLoadGunOverCall, m_dialogBg);
	}
	void Initviews()
	{
        // With zero or fewer days left, the plain button sprite is used. If a sprite fails to
        // load, the button keeps its previous one.
        if (ControlsBase<MonthCardControl>.Instance.getMonthCardNum() <= 0)
        {
            m_TimesText.text = string.Empty;
            
            Sprite s = (Sprite)ResourcesLoad.Load("Texture/UI_image/yueka/yk_anniu", typeof(Sprite));
            if (s != null)
            {
                m_BuyImage.sprite = s;
            }
        }
        else
        {
           Sprite s = (Sprite)ResourcesLoad.Load("Texture/UI_image/yueka/yk_anniugoumai", typeof(Sprite));
           if (s != null)
           {
               m_BuyImage.sprite = s;
           }
        }
        m_BuyImage.gameObject.SetActive(true);
	}

	// Update is called once per frame
	void Update () {
	
	}
    //刷新
    public void RefreshView()
    {
        if (ControlsBase<MonthCardControl>.Instance.getMonthCardNum() == 0)
        {
            m_TimesText.text = string.Empty;
        }
        else
        {
            // For example, 30 remaining days shows "30天".
            m_TimesText.text =  ControlsBase<MonthCardControl>.Instance.getMonthCardNum() + "天";
        }
        Initviews();
    }

    private void OnLoadGunOverCall(Object obj, object data)
    {
        GameObject gun = Instantiate(obj) as GameObject;
        // data is the m_dialogBg transform handed to LoadPrefab in Start.
        gun.transform.SetParent((Transform)data);
        gun.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
        gun.transform.localPosition = new Vector3(-9.4f, 18, 0);
        gun.SetActive(true);

        UIGun ui = gun.GetComponent<UIGun>();
        ui.label_scoreBg.gameObject.SetActive(false);
        gun.AddComponent<UpdatePartical>();
    }

    //购买月卡
    public void onClickBuy()
    {
        ControlsBase<PayControls>.Instance.StartPay(ControlsBase<MonthCardControl>.Instance.getMonthCardPrice(), ControlsBase<MonthCardControl>.Instance.getMonthCardPayId());
        ControlsBase<UserBaseInfoControl>.Instance.setFirstLoginIn(0);
    }
    //领取月卡奖励
    public void onClickRecive()
    {
        RequestMonthCardReceiveMsg msg = new RequestMonthCardReceiveMsg();
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
        ControlsBase<UserBaseInfoControl>.Instance.setFirstLoginIn(0);
    }

    public void onClickClose()
    {
        // The guide pops only when all three hold: novice guide not done (0), the switch is 1, and
        // first-login is still 1.
        if (ControlsBase<UserBaseInfoControl>.Instance.getNoviceGuild() == 0 && ControlsBase<UserBaseInfoControl>.Instance.getShenheSwitch()==1 && ControlsBase<UserBaseInfoControl>.Instance.getFirstLoginIn() == 1)
        {
            ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/NoviceGuild/NoviceGuildone");
        }
        ControlsBase<UserBaseInfoControl>.Instance.setFirstLoginIn(0);
    }
}
