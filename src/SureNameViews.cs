using System;
using System.Collections.Generic;
using System.Diagnostics;

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Nickname dialog: validates the entered name, sends the change request and destroys itself.
/// </summary>
public class SureNameViews:MonoBehaviour
{
    public Text InpuText;
    public Button SureButton;

    private string[] lineArray;
    private void Start()
    {
        List<MinganCiDefinne> minganciList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<MinganCiDefinne>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Sensitive"));
        try
        {
            lineArray = minganciList[0].minganci.Split('|');
        }
        catch (Exception e)
        {
            throw;
        }

        IllegalWordDetection.Init(lineArray);
        SureButton.onClick.AddListener(onClick);
    }

    private void onClick()
    {

        Stopwatch watch = new Stopwatch();
        watch.Start();//开始记时
        // Same check order as the signature editor, but the limit is 6 characters, so a
        // 7-character name is rejected.
        if (InpuText.text.Equals(string.Empty))
        {
            HallControl.Instance.PopTipsDialog("昵称不能为空", null);
            return;
        }
        //敏感词校验
        else if (!IllegalWordDetection.Filter(InpuText.text, "*"))
        {
            HallControl.Instance.PopTipsDialog("昵称不符合，请更换。", null);
            return;
        }
        else if (InpuText.text.Length > 6)
        {
            HallControl.Instance.PopTipsDialog("字数不能超过6个", null);
            return;
        }
        RequestNameChangeMsg t_msg = new RequestNameChangeMsg();
        t_msg.setNick(InpuText.text);
        t_msg.setData();
        NetworkMsgManager.Instance.sendMsg(t_msg);
        // Destroyed right after sending, without waiting for the server's reply.
        GameObject.Destroy(this.gameObject);
    }

    private void Update()
    {
    }
}
