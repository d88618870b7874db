/*
 * Shows progress toward 300 from the config entry for the player's current unlock gun level, as a
 * fill bar and a "value-300" label. On click it also folds the owning UiHuafeiBtn panel and sends
 * a RequestHuafeiInfoMsg.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using Util;

public class UiHuafeiDialogBtn : ViewBase<UiHuafeiDialogBtn>
{
    private List<UnlockGunDataDefine> gunList;
    public Image m_Fill;
    public Text m_FillNum;

    // Use this for initialization
    void Start()
    {
        Button btn = this.GetComponent<Button>();
        btn.onClick.AddListener(onClick);
        gunList = Singleton<ConfigDataManager>.Instance.LoadJson<UnlockGunDataDefine>(Singleton<ConfigDataManager>.Instance.getJsonFile("Lock"));
        // The level is 1-based, so level 1 reads gunList[0]; a dengji of 150 gives fillAmount 0.5
        // and the label "150-300", while 300 or more shows "300-300".
        m_Fill.fillAmount = gunList[ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv() - 1].dengji / 300f;
        if (gunList[ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv() - 1].dengji >= 300)
        {
            m_FillNum.text = 300 + "-300";
        }
        else
        {
            m_FillNum.text = gunList[ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv() - 1].dengji + "-300";
        }
    }

    public void ReFreshView()
    {
        // gunList is loaded only in Start, so a refresh relies on Start having run; missing UI
        // references make it return without changes.
        if (m_Fill == null || m_FillNum == null)
        {
            return;
        }
        m_Fill.fillAmount = gunList[ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv() - 1].dengji / 300f;
        if (gunList[ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv() - 1].dengji >= 300)
        {
            m_FillNum.text = 300 + "-300";
        }
        else
        {
            m_FillNum.text = gunList[ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv() - 1].dengji + "-300";
        }
    }

    // Update is called once per frame
    void Update()
    {



    }

    private void onClick()
    {
        ViewBase<UiHuafeiBtn>.Instance.onClick();
        RequestHuafeiInfoMsg msg = new RequestHuafeiInfoMsg();
        msg.setInfo(1);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }
}
