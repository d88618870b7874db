using MyProto;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps VIP level, exp for the next level and recharge amount from the server.
/// </summary>
public class VipControls : ControlsBase<VipControls> {
    private Vip m_VipInfos;

    private void Start() {
    }

    private void Update() {
    }

    public void Init() {
        // Each call replaces the model, so values read as defaults until the next VIP response.
        this.m_VipInfos = new Vip();
    }

    public void InitEventListener() {
        Engine.EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETVIPINFOS.ToString(), new Engine.EventsMgr.CommonEvent(this.onGetVipInfos));
    }

    public void RemoveEventListener() {
        Engine.EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETVIPINFOS.ToString(), new Engine.EventsMgr.CommonEvent(this.onGetVipInfos));
    }

    /// <summary>
    /// Each proto field is cast to int. No view is notified, so views must read the getters
    /// themselves.
    /// </summary>
    private void onGetVipInfos(object data) {
        MyProto.Vip vip = (MyProto.Vip)data;
        this.m_VipInfos.VipLv = (int)vip.vipLv;
        this.m_VipInfos.NextVipExp = (int)vip.nextVipExp;
        this.m_VipInfos.RechargeAmount = (int)vip.rechargeAmount;
    }

    public int getVipLv() {
        return this.m_VipInfos.VipLv;
    }

    public int getNextVipLvExp() {
        return this.m_VipInfos.NextVipExp;
    }

    public int getRechargeAmount() {
        return this.m_VipInfos.RechargeAmount;
    }
}
