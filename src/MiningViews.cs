/*
 * Drives the mining panel by asking the server for mining info on start, then redrawing the button
 * and tip whenever the mining control's callback fires. The player's mining state from the user
 * info control picks the branch: 0 takes the free path, 10 takes the paid path, and any other
 * value shows the come-back-tomorrow text. Clicking the button sends either a free request or
 * starts a payment, then tears the panel down. The event listener is added in Start and removed on
 * either click.
 */
using UnityEngine;
using UnityEngine.UI;

//挖矿界面层脚本
public class MiningViews : MonoBehaviour {
    public Image m_button;
    public Text m_tip;
    private int m_freeNum;
	// Use this for initialization
	void Start () {
        // The control is set up and listening before the request goes out, so the reply can reach
        // RefershView.
        ControlsBase<MiningControl>.Instance.init();
        ControlsBase<MiningControl>.Instance.InitEventListener();
        ControlsBase<MiningControl>.Instance.MiningInfosCallBack = RefershView;
        RequestMiningInfosMsg msg = new RequestMiningInfosMsg();
        msg.setInfo(0);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
	}
	
	// Update is called once per frame
	void Update () {

	}
    //点击 停止挖矿
   public void onClickGet(){
       // State 0 uses the free claim and state 10 opens payment with the control's price and pay
       // id. Any other state sends nothing but still closes the panel.
       if (ControlsBase<UserBaseInfoControl>.Instance.getMiningState() == 0)
       {
           //免费次数
           RequestMiningFreeMsg msg = new RequestMiningFreeMsg();
           msg.setInfo(1);
           msg.setData();
           NetworkMsgManager.Instance.sendMsg(msg);
       }
       else if (ControlsBase<UserBaseInfoControl>.Instance.getMiningState() == 10)
       {
           //付费次数
           ControlsBase<PayControls>.Instance.StartPay(ControlsBase<MiningControl>.Instance.getPrice(), ControlsBase<MiningControl>.Instance.getPayId());
       }
       else
       {
            
       }
       // Destroy only takes effect at the end of the frame, so the listener removal on the next
       // line still runs.
       Destroy(this.gameObject);
       ControlsBase<MiningControl>.Instance.RemoveEventListener();
   }
   public void RefershView()
   {
       if (ControlsBase<UserBaseInfoControl>.Instance.getMiningState() == 0)
       {
           m_button.GetComponent<Image>().sprite = (Sprite)ResourcesLoad.Load("Texture/UI_image/mining/wk_anniu_h", typeof(Sprite));
           m_tip.GetComponent<Text>().text = @"您还有1次免费领取机会";
       }
       else if (ControlsBase<UserBaseInfoControl>.Instance.getMiningState() == 10)
       {
           m_button.GetComponent<Image>().sprite = (Sprite)ResourcesLoad.Load("Texture/UI_image/mining/wk_anniu_z", typeof(Sprite));
           // For example, a price of 6 and gold of 60 gives "您将花费￥6，获得60金币".
           m_tip.GetComponent<Text>().text = @"您将花费￥" + ControlsBase<MiningControl>.Instance.getPrice() + @"，获得" + ControlsBase<MiningControl>.Instance.getGold() + @"金币";
       }
       else
       {
           m_button.gameObject.SetActive(false);
           m_tip.GetComponent<Text>().text = "明日再来";
       }
   }

    /// <summary>
    /// Only unhooks the listener. This method does not destroy the panel itself.
    /// </summary>
    public void onClickClose()
    {
        ControlsBase<MiningControl>.Instance.RemoveEventListener();
    }
}
