/*
 * Shows a payment choice panel with the current price. It offers four buttons, each sending its
 * own request type. Every request copies the pay id and price from the pay control, then follows
 * the same set, setData, sendMsg order as the other requests in these files. After sending, the
 * panel destroys itself. BabaLove and Mamalove only log and forward to their Android variants.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.InteropServices;

public class PayViews : ViewBase<PayViews>
{
    public Text PriceText;
    // Use this for initialization

    void Start()
    {

        // For example, a price of 6 shows "6.00 元".
        PriceText.text = ControlsBase<PayControls>.Instance.getPrice() + ".00 元";
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void BabaLove()
    {
        MyDebug.Log("这里是安卓设备^_^");
        AndroidBaba();
    }
    public void Mamalove()
    {
        MyDebug.Log("这里是安卓设备^_^");
        AndroidMama();
    }
    public void MamaHFive()
    {
        RequestWFTMsg msg = new RequestWFTMsg();
        msg.setPayId(ControlsBase<PayControls>.Instance.getPayId());
        msg.setGoodPrice(ControlsBase<PayControls>.Instance.getPrice());
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
        // The panel closes as soon as the request is sent, without waiting for a reply.
        Destroy(this.gameObject);
    }
    public void BabaHFive()
    {
        RequestBabaHFiveMsg msg = new RequestBabaHFiveMsg();
        msg.setPayId(ControlsBase<PayControls>.Instance.getPayId());
        msg.setGoodPrice(ControlsBase<PayControls>.Instance.getPrice());
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
        Destroy(this.gameObject);
    }
    public void AndroidMama()
    {
        RequestMamaLoveMsg msg = new RequestMamaLoveMsg();
        // Both Android requests pass a player id of 0, which the other two requests never set.
        msg.setPlayerId(0);
        msg.setPayId(ControlsBase<PayControls>.Instance.getPayId());
        msg.setGoodPrice(ControlsBase<PayControls>.Instance.getPrice());
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
        Destroy(this.gameObject);
    }
    public void AndroidBaba()
    {
        RequestBabaLoveMsg msg = new RequestBabaLoveMsg();
        msg.setPlayerId(0);
        msg.setPayId(ControlsBase<PayControls>.Instance.getPayId());
        msg.setGoodPrice(ControlsBase<PayControls>.Instance.getPrice());
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
        Destroy(this.gameObject);
    }
}
