using MyProto;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Caches the server's answers for gold and diamond purchases and treasure boxes, and notifies the
/// shop view through three separate callbacks.
/// </summary>
public class ShopControl : ControlsBase<ShopControl> {
    public delegate void BuyMoney();

    public delegate void BuyDiamond();

    public delegate void BoxInfo();

    private ShopModels m_ShopModels;

    public ShopControl.BuyMoney BuyMoneyCallback;

    public ShopControl.BuyDiamond BuyDiamondCallback;

    public ShopControl.BoxInfo BoxInfoCallback;

    public void Init() {
        // The model is created only once. InitEventListener is separate and must be called on its
        // own to receive responses.
        if (this.m_ShopModels == null) {
            this.m_ShopModels = new ShopModels();
        }
    }

    public void InitEventListener() {
        Engine.EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_BUYMONEY.ToString(), new Engine.EventsMgr.CommonEvent(this.onBuyMoney));
        Engine.EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_BUYDIAMOND.ToString(), new Engine.EventsMgr.CommonEvent(this.onBuyDiamond));
        Engine.EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_BOXINFO.ToString(), new Engine.EventsMgr.CommonEvent(this.onBoxInfo));
    }

    public void RemoveEventListener() {
        Engine.EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_BUYMONEY.ToString(), new Engine.EventsMgr.CommonEvent(this.onBuyMoney));
        Engine.EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_BUYDIAMOND.ToString(), new Engine.EventsMgr.CommonEvent(this.onBuyDiamond));
        Engine.EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_BOXINFO.ToString(), new Engine.EventsMgr.CommonEvent(this.onBoxInfo));
    }

    public void onBuyMoney(object data) {
        ResponseBuyMoneyMsg responseBuyMoneyMsg = (ResponseBuyMoneyMsg)data;
        this.m_ShopModels.Money_Num = responseBuyMoneyMsg.getNum();
        this.m_ShopModels.Money_Price = responseBuyMoneyMsg.getPrice();
        // Vip_Grade is overwritten by both money and diamond responses, so it holds whichever
        // arrived last.
        this.m_ShopModels.Vip_Grade = responseBuyMoneyMsg.getVipGrade();
        if (this.BuyMoneyCallback != null) {
            this.BuyMoneyCallback.Invoke();
        }
    }

    public void onBuyDiamond(object data) {
        ResponseBuyDiamondMsg responseBuyDiamondMsg = (ResponseBuyDiamondMsg)data;
        this.m_ShopModels.Diamond_Num = responseBuyDiamondMsg.getNum();
        this.m_ShopModels.Diamond_Price = responseBuyDiamondMsg.getPrice();
        this.m_ShopModels.Vip_Grade = responseBuyDiamondMsg.getVipGrade();
        if (this.BuyDiamondCallback != null) {
            this.BuyDiamondCallback.Invoke();
        }
    }

    public void onBoxInfo(object data) {
        // The list is cleared before refilling, so each box response replaces the old boxes
        // instead of adding to them.
        this.m_ShopModels.Box_List.Clear();
        ResponseShopBoxInfoMsg responseShopBoxInfoMsg = (ResponseShopBoxInfoMsg)data;
        this.setList(responseShopBoxInfoMsg.getList());
        if (this.BoxInfoCallback != null) {
            this.BoxInfoCallback.Invoke();
        }
    }

    public void Send_Buy_Money_Num(int num) {
        RequestBuyMoneyMsg requestBuyMoneyMsg = new RequestBuyMoneyMsg();
        requestBuyMoneyMsg.setNum(num);
        requestBuyMoneyMsg.setData();
        NetworkMsgManager.Instance.sendMsg(requestBuyMoneyMsg);
    }

    public void Send_Buy_Diamond_Num(int num) {
        RequestBuyDiamondMsg requestBuyDiamondMsg = new RequestBuyDiamondMsg();
        requestBuyDiamondMsg.setNum(num);
        requestBuyDiamondMsg.setData();
        NetworkMsgManager.Instance.sendMsg(requestBuyDiamondMsg);
    }

    public void Send_Box_Info() {
        RequestShopBoxInfoMsg requestShopBoxInfoMsg = new RequestShopBoxInfoMsg();
        requestShopBoxInfoMsg.setData();
        NetworkMsgManager.Instance.sendMsg(requestShopBoxInfoMsg);
    }

    /// <summary>
    /// The number is sent as the box id.
    /// </summary>
    public void Send_Reciver_Box_Num(int num) {
        RequestShopBoxReciverMsg requestShopBoxReciverMsg = new RequestShopBoxReciverMsg();
        requestShopBoxReciverMsg.setId(num);
        requestShopBoxReciverMsg.setData();
        NetworkMsgManager.Instance.sendMsg(requestShopBoxReciverMsg);
    }

    public int getMoneyNum() {
        return this.m_ShopModels.Money_Num;
    }

    public void setMoneyNum(int num) {
        this.m_ShopModels.Money_Num = num;
    }

    public int getDiamondNum() {
        return this.m_ShopModels.Diamond_Num;
    }

    public void setDiamondNum(int num) {
        this.m_ShopModels.Diamond_Num = num;
    }

    public int getMoneyPrice() {
        return this.m_ShopModels.Money_Price;
    }

    public void setMoneyPrice(int price) {
        this.m_ShopModels.Money_Price = price;
    }

    public int getDiamondPrice() {
        return this.m_ShopModels.Diamond_Price;
    }

    public void setDiamondPrice(int price) {
        this.m_ShopModels.Diamond_Price = price;
    }

    public int getVipGrade() {
        return this.m_ShopModels.Vip_Grade;
    }

    public void setVipGrade(int index) {
        this.m_ShopModels.Vip_Grade = index;
    }

    /// <summary>
    /// Keeps only the leading run of entries whose id equals position plus one. Ids 1,2,4,5 keep
    /// boxes 1 and 2. A list starting at id 2 keeps none. An empty list leaves Box_List empty.
    /// </summary>
    public void setList(List<terasure_box_toc> list) {
        for (int i = 0; i < list.Count; i++) {
            if (i + 1 == list[i].id) {
                this.m_ShopModels.Box_List.Add(list[i]);
            }
        }
    }

    /// <summary>
    /// Returns the live list, which the next box response clears and refills.
    /// </summary>
    public List<terasure_box_toc> getList() {
        return this.m_ShopModels.Box_List;
    }
}
