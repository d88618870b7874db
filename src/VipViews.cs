/*
 * Shows the player's VIP status and lets them page through VIP levels 1 to 9, each with a preview
 * gun. Start loads the "Vip" config and prepares VipControls, then InitView fills in the progress
 * toward the next level from the recharge total. m_iShowVipLv is the level on display, kept
 * separate from the player's m_VipLv, and both RefreshView and showGun read it. Paging is gated by
 * m_ClickTime: a click clears it and the small gun's load callback sets it again, so a new page
 * waits for the previous previews to load.
 */
using DG.Tweening;
using Engine;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class VipViews : ViewBase<VipViews> {
    #region UI元素
    public Text m_VipProgressLab;
    public Image m_VipProgress;

    public Text m_NeedMoney;
    public Text m_NextVip;
    public Text m_ShowVipLv;
    public Text m_UserVipLv;

    public Transform m_ViewBg;
    public GameObject m_VipText;
    private GameObject m_gun = null;
    private GameObject m_mingun = null;

    public Image m_NextBtn;
    public Image m_LastBtn;

    #endregion

    #region 数据存储
    /// <summary>
    /// The level on display, which the paging buttons keep within 1 to 9.
    /// </summary>
    private int m_iShowVipLv = 1;
    /// <summary>
    /// The player's real level, which can be 0.
    /// </summary>
    private int m_VipLv = 1;
    private List<VipDataDefine> vipList;
    public GameObject m_tipImage;
    #endregion

    /// <summary>
    /// Starts true. It is cleared by a paging click and set again in OnLoadMinGunOverCall.
    /// </summary>
    public bool m_ClickTime = true;
    void Start()
    {
        vipList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<VipDataDefine>(
            Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Vip"));
        ControlsBase<VipControls>.Instance.Init();
        ControlsBase<VipControls>.Instance.InitEventListener();
        InitView();
    }

    void Update() {
    }

    void InitView() {
        //初始化vip默认进度条
        if (ControlsBase<UserBaseInfoControl>.Instance.GetVipLv() == 0)
        {
            // A level of 0 is shown as page 1, since no page lies below 1.
            m_iShowVipLv = 1;
        }
        else
        {
            m_iShowVipLv = ControlsBase<UserBaseInfoControl>.Instance.GetVipLv();
        }

        m_VipLv = ControlsBase<UserBaseInfoControl>.Instance.GetVipLv();

        // Both arrows fade to 0.3 alpha over 0.75 s and back again, looping forever (-1).
        Sequence s1 = DOTween.Sequence().Append(m_NextBtn.DOFade(0.3f, 0.75f))
            .Append(m_NextBtn.DOFade(1.0f, 0.75f)).SetEase(Ease.Linear).SetLoops(-1);

        Sequence s2 = DOTween.Sequence().Append(m_LastBtn.DOFade(0.3f, 0.75f))
            .Append(m_LastBtn.DOFade(1.0f, 0.75f)).SetEase(Ease.Linear).SetLoops(-1);

        // A level at or past the config count is the top level: the bar is full, 0 is needed, and
        // the current level is shown as the next one.
        if (ControlsBase<UserBaseInfoControl>.Instance.GetVipLv() >= vipList.Count)
        {
            m_VipProgress.fillAmount = 1.0f;
            m_VipProgressLab.GetComponent<Text>().text = string.Empty;
            m_NeedMoney.GetComponent<Text>().text = "0";
            m_NextVip.GetComponent<Text>().text = "vip" + m_VipLv;
            m_tipImage.SetActive(false);
        }
        else
        {
            // vipList is indexed by the current level, so row m_VipLv holds the target for level
            // m_VipLv + 1. With level 2, need_money_all 500 and 200 recharged: fill 0.4, label
            // "200-500", need "300", next "vip3".
            m_VipProgress.fillAmount = (float)ControlsBase<UserBaseInfoControl>.Instance.GetRechargeAmount()
            / (float)vipList[m_VipLv].need_money_all;
            m_VipProgressLab.GetComponent<Text>().text
                = ControlsBase<UserBaseInfoControl>.Instance.GetRechargeAmount() + "-"
                + vipList[m_VipLv].need_money_all.ToString();
            m_NeedMoney.GetComponent<Text>().text
                = (vipList[m_VipLv].need_money_all
                - ControlsBase<UserBaseInfoControl>.Instance.GetRechargeAmount()).ToString();
            m_NextVip.GetComponent<Text>().text = "vip" + (m_VipLv + 1).ToString();

        }

        RefreshView();

        showGun();
    }

    private void RefreshView() {
        m_ShowVipLv.text = string.Empty + m_iShowVipLv;
        m_UserVipLv.text = "vip" + m_iShowVipLv;
        // Levels at or below 0 use the v1 text image. SetNativeSize resizes the Image to fit each
        // new sprite.
        if (m_iShowVipLv <= 0)
        {
            m_VipText.transform.Find("image").GetComponent<Image>().sprite = ResourcesLoad.Load("Texture/UI_image/vip/vip_wenzi_v1", typeof(Sprite)) as Sprite;
            m_VipText.transform.Find("image").GetComponent<Image>().SetNativeSize();
        }
        else
        {
            m_VipText.transform.Find("image").GetComponent<Image>().sprite = ResourcesLoad.Load("Texture/UI_image/vip/vip_wenzi_v" + m_iShowVipLv, typeof(Sprite)) as Sprite;
            m_VipText.transform.Find("image").GetComponent<Image>().SetNativeSize();
        }
    }

    public void onClickClose() {
        m_NextBtn.gameObject.SetActive(false);
        m_LastBtn.gameObject.SetActive(false);
        // The hall UI is rebuilt only when SceneTag is 2, and its animation starts 0.17 s later.
        if (Util.Singleton<SceneManager>.Instance.SceneTag == 2) {
            ControlsBase<HallControl>.Instance.InitUiView();
            DOTween.Sequence().AppendInterval(0.17f).AppendCallback(() => { ControlsBase<HallControl>.Instance.PlayUIAnimation(); });
        }
    }

    public void onClickNext() {
        if (m_ClickTime == false)
        {
            return;
        }
        else
        {
            m_ClickTime = false;
        }
        // The upper bound of 9 matches the last case in getTmpId.
        if (m_iShowVipLv < 9)
        {
            m_iShowVipLv++;
        }
        RefreshView();
        showGun();
    }

    public void onClickLast() {
        if (m_ClickTime == false)
        {
            return;
        }
        else
        {
            m_ClickTime = false;
        }
        // Page 1 is the lowest page.
        if (m_iShowVipLv > 1)
        {
            m_iShowVipLv--;
        }
        RefreshView();
        showGun();
    }

    public void onClickRecharge() {
        // Destroy takes effect at the end of the frame, so the rest of this method still runs.
        Destroy(this.gameObject);
        GameObject tmp = GameObject.Find("MaskBg(Clone)");
        if (tmp != null)
        {
            Destroy(tmp);
        }

        ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Shop/shop");
    }

    private void showGun() {
        // The old previews are destroyed first so paging never stacks guns on m_ViewBg.
        if (m_gun != null)
        {
            Destroy(m_gun);
        }
        if (m_mingun != null)
        {
            Destroy(m_mingun);
        }
        int id = getTmpId();
        if (id > 10039)
        {
            id = 10039;
        }
        // The same prefab is loaded twice, once large and once small, and m_ViewBg is passed as
        // the callback data.
        PrefabLoader.LoadPrefab("Prefab/Pool/Gun/Gun_" + id, OnLoadGunOverCall, m_ViewBg);
        PrefabLoader.LoadPrefab("Prefab/Pool/Gun/Gun_" + id, OnLoadMinGunOverCall, m_ViewBg);
    }

    private int getTmpId() {
        int tmpId = 100;
        // Maps each page from 1 to 9 to a gun prefab id. Pages 7 and 8 share one id, and any other
        // value keeps 100. Page 3 loads Prefab/Pool/Gun/Gun_10036.
        switch (m_iShowVipLv)
        {
            case 1:
                tmpId = 100;
                break;
            case 2:
                tmpId = 10033;
                break;
            case 3:
                tmpId = 10036;
                break;
            case 4:
                tmpId = 10038;
                break;
            case 5:
                tmpId = 10037;
                break;
            case 6:
                tmpId = 10039;
                break;
            case 7:
                tmpId = 10034;
                break;
            case 8:
                tmpId = 10034;
                break;
            case 9:
                tmpId = 10035;
                break;
            default:
                break;
        }
        return tmpId;
    }

    private void OnLoadGunOverCall(UnityEngine.Object obj, object data) {
        GameObject go = (GameObject.Instantiate(obj)) as GameObject;
        // data must be the Transform that showGun passed. SetParent keeps the world position, so
        // scale and local position are set afterwards.
        go.transform.SetParent((Transform)data);
        go.transform.localScale = Vector3.one;
        go.transform.localPosition = new Vector3(-285, -120, 0);
        go.SetActive(true);
        UIGun uigun = go.GetComponent<UIGun>();
        // Fixed display stats with 3 barrels, not the stats of the player's own gun.
        GunLvDataDefine data1 = new GunLvDataDefine();
        data1.battery_level = 9999;
        data1.bullet_exp = 100;
        data1.paoguanshuliang = 3;
        data1.lv = 9999;
        data1.exp = 9999;
        data1.gunNum = 3;
        uigun.UpdateGunNum(3, data1);
        uigun.label_scoreBg.gameObject.SetActive(false);
        go.AddComponent<UpdatePartical>();
        // Stored so the next showGun can destroy it.
        m_gun = go;
    }

    private void OnLoadMinGunOverCall(UnityEngine.Object obj, object data) {
        GameObject go = (GameObject.Instantiate(obj)) as GameObject;
        go.transform.SetParent((Transform)data);
        go.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
        go.transform.localPosition = new Vector3(-130, -150, 0);
        go.SetActive(true);
        UIGun uigun = go.GetComponent<UIGun>();
        GunLvDataDefine data1 = new GunLvDataDefine();
        data1.battery_level = 9999;
        data1.bullet_exp = 100;
        data1.paoguanshuliang = 3;
        data1.lv = 9999;
        data1.exp = 9999;
        data1.gunNum = 3;
        uigun.UpdateGunNum(3, data1);
        uigun.label_scoreBg.gameObject.SetActive(false);
        go.AddComponent<UpdatePartical>();
        m_mingun = go;
        // Within this class, only this callback reopens paging, so next and last stay blocked
        // until the small gun has loaded.
        m_ClickTime = true;
    }
}
