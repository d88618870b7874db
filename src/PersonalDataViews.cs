using System.Collections.Generic;
using System.Diagnostics;
using System.Security;
using System.Security.Cryptography;
using System;
using Engine;

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Profile panel: shows name, ID, level, experience, VIP, signature and recent stats. It also sends
/// level-gift claims and edits the signature.
/// </summary>
public class PersonalDataViews : ViewBase<PersonalDataViews>
{
    public Text m_name;
    public Text m_id;
    public Text m_lv;
    public Text m_exp;
    public GameObject m_expSlider;
    public Text m_vip;
    public Text m_currentPerson;
    public GameObject m_levelGift;

    /// <summary>
    /// Starts at 1 so the fill division in initViews never divides by zero when no config row
    /// matches the current level.
    /// </summary>
    private long m_iNeedExp = 1;      //下一级所需的经验值
    private int m_currentLV;
    public Image m_Avatar;

    //经验列表
    public GameObject m_ExperienceList;
    public GameObject m_ExpGameobjiect;
    private List<LevelExpDataDefine> tmpList;
    public Image m_PageBtn;
    private int m_type;
    // 签名
    public Text m_SignaTure;
    public GameObject m_SignaTureEdit;
    private bool m_EditState;
    public Image m_EditBtn;

    //最近最大捕获
    public Text m_MaxPao;
    public Text m_BigDuobao;
    public Text m_YueKa;

    private string[] lineArray;

    //重启夺宝
    public GameObject m_ZQDBBtn;

    private void Start()
    {
        // Listeners are attached before the two requests below are sent, so their replies find
        // handlers already in place.
        InitEventListener();

        // The sensitive words are one '|'-separated string in the first row of the "Sensitive"
        // config. An empty list makes the indexing throw, the catch rethrows, and Start stops
        // before any request is sent.
        List<MinganCiDefinne> minganciList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<MinganCiDefinne>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Sensitive"));
        try
        {
            lineArray = minganciList[0].minganci.Split('|');
        }
        catch (Exception e)
        {
            throw;
        }
        // Filter in onClickSignaTureTbn depends on this Init having run.
        IllegalWordDetection.Init(lineArray);

        //请求等级礼包列表
        RequestLevelGiftListMsg t_msg = new RequestLevelGiftListMsg();
        t_msg.setInfo(1);
        t_msg.setData();
        NetworkMsgManager.Instance.sendMsg(t_msg);

        //请求个人信息
        RequestPersonalDataMsg t_request = new RequestPersonalDataMsg();
        t_request.setInfo(1);
        t_request.setData();
        NetworkMsgManager.Instance.sendMsg(t_request);

        initViews();
    }
    private void Update()
    {
    }

    public void initViews()
    {
        // A name-change count of 0 opens the nickname dialog on top of this panel.
        if (UserBaseInfoControl.Instance.getNameChange() == 0)
        {
            HallControl.Instance.PopSecPageDialog("Prefab/Personal_Data/SureName");
        }

        //重启夺宝开启
        if (UserBaseInfoControl.Instance.getDuobaoSwitch() == 1)
        {
            m_ZQDBBtn.GetComponent<Image>().raycastTarget = false;
        }
        else if (UserBaseInfoControl.Instance.getDuobaoSwitch() == 2)
        {
            m_ZQDBBtn.gameObject.SetActive(false);
        }

        m_name.text = UserBaseInfoControl.Instance.GetName();
        m_id.text = "ID:" + UserBaseInfoControl.Instance.GetUserId();
        m_currentLV = UserBaseInfoControl.Instance.GetLv();
        m_lv.text = "LV." + m_currentLV;

        //初始化信息

        PersonalDataControls.Instance.Init();

        //刷新经验
        tmpList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<LevelExpDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("LvExp"));
        if (tmpList != null)
        {
            foreach (var item in tmpList)
            {
                if (item.level == UserBaseInfoControl.Instance.GetLv())
                {
                    // Each row holds the exp that reaches its level, so the next level's row is
                    // at index level; the top level keeps its own row.
                    m_iNeedExp = tmpList[Mathf.Min(item.level, tmpList.Count - 1)].exp;
                }
            }
        }

        // m_type 1 makes RefreshExpList show the first page. RefreshExpList then sets it to 2 so
        // the next call shows the second page.
        m_type = 1;
        RefreshExpList();
        // The float cast avoids integer division: 250 exp of 1000 needed gives a fill of 0.25.
        m_expSlider.GetComponent<Image>().fillAmount = (float)UserBaseInfoControl.Instance.GetExp() / m_iNeedExp;
        m_exp.text = UserBaseInfoControl.Instance.GetExp() + "/" + m_iNeedExp;

        m_vip.text = UserBaseInfoControl.Instance.GetVipLv().ToString();
        m_currentLV = UserBaseInfoControl.Instance.GetLv();

        m_SignaTure.text = UserBaseInfoControl.Instance.GetSignaTure();
        m_SignaTureEdit.SetActive(false);

        UserBaseInfoControl.Instance.setAvatarImgUrl(UserBaseInfoControl.Instance.getHeadUrl(), m_Avatar, UserBaseInfoControl.Instance.getPortraitId());
        //获取等级礼包列表
        Transform[] tran = m_levelGift.transform.GetComponentsInChildren<Transform>();
        foreach (Transform t_tran in tran)
        {
            MyDebug.Log(t_tran.name);
            switch (t_tran.name)
            {
                case "level_5":
                    // Below the level the button keeps whatever interactable state the prefab
                    // gives it.
                    if (m_currentLV >= 5)
                    {
                        t_tran.GetComponent<Button>().interactable = true;
                    }
                    // Each call to initViews adds another listener, and every listener sends its
                    // own claim request. So this should run once per instance.
                    t_tran.GetComponent<Button>().onClick.AddListener(() =>
                    {
                        levelGiftButton(5);
                    });
                    break;
                case "level_10":
                    if (m_currentLV >= 10)
                    {
                        t_tran.GetComponent<Button>().interactable = true;
                    }
                    t_tran.GetComponent<Button>().onClick.AddListener(() =>
                    {
                        levelGiftButton(10);
                    });
                    break;
                case "level_20":
                    if (m_currentLV >= 20)
                    {
                        t_tran.GetComponent<Button>().interactable = true;
                    }
                    t_tran.GetComponent<Button>().onClick.AddListener(() =>
                    {
                        levelGiftButton(20);
                    });
                    break;
                case "level_30":
                    if (m_currentLV >= 30)
                    {
                        t_tran.GetComponent<Button>().interactable = true;
                    }
                    t_tran.GetComponent<Button>().onClick.AddListener(() =>
                    {
                        levelGiftButton(30);
                    });
                    break;
                case "level_40":
                    if (m_currentLV >= 40)
                    {
                        t_tran.GetComponent<Button>().interactable = true;
                    }
                    t_tran.GetComponent<Button>().onClick.AddListener(() =>
                    {
                        levelGiftButton(40);
                    });
                    break;
                case "level_50":
                    if (m_currentLV >= 50)
                    {
                        t_tran.GetComponent<Button>().interactable = true;
                    }
                    t_tran.GetComponent<Button>().onClick.AddListener(() =>
                    {
                        levelGiftButton(50);
                    });
                    break;
                // Reaching the level hides the matching level_noN image.
                case "level_no5":
                    if (m_currentLV >= 5)
                    {
                        t_tran.GetComponent<Image>().enabled = false;
                    }
                    break;
                case "level_no10":
                    if (m_currentLV >= 10)
                    {
                        t_tran.GetComponent<Image>().enabled = false;
                    }
                    break;
                case "level_no20":
                    if (m_currentLV >= 20)
                    {
                        t_tran.GetComponent<Image>().enabled = false;
                    }
                    break;
                case "level_no30":
                    if (m_currentLV >= 30)
                    {
                        t_tran.GetComponent<Image>().enabled = false;
                    }
                    break;
                case "level_no40":
                    if (m_currentLV >= 40)
                    {
                        t_tran.GetComponent<Image>().enabled = false;
                    }
                    break;
                case "level_no50":
                    if (m_currentLV >= 50)
                    {
                        t_tran.GetComponent<Image>().enabled = false;
                    }
                    break;
            }
        }
        MyDebug.Log("Why?");
    }
    //经验列表开关
    public void CloseExpList()
    {
        // Hides the list's parent, so the whole list panel closes, not just the entries.
        m_ExperienceList.transform.parent.gameObject.SetActive(false);
    }

    public void ExpList()
    {
        if (m_ExpGameobjiect.activeSelf)
        {
            m_ExpGameobjiect.SetActive(false);
        }
        else
        {
            m_ExpGameobjiect.SetActive(true);
        }
    }
    //刷新经验列表
    public void RefreshExpList()
    {
        // GetComponentsInChildren also returns m_ExperienceList itself. Only objects named
        // "content" survive, so the root must carry that name.
        RectTransform[] tran = m_ExperienceList.GetComponentsInChildren<RectTransform>();
        foreach (RectTransform t_tran in tran)
        {
            if (t_tran.name != "content")
            {
                GameObject.Destroy(t_tran.gameObject);
            }
        }
        if (m_type == 1)
        {
            // The first page shows config rows 0–27 and the second rows 28–49, so tmpList needs at
            // least 50 rows. The page button sprite swaps with each page.
            for (int i = 0; i < 28; i++)
            {
                GameObject prefab = ResourcesLoad.Load("Prefab/Personal_Data/item") as GameObject;
                GameObject item = GameObject.Instantiate(prefab, Vector3.zero, Quaternion.identity) as GameObject;
                item.SetActive(true);

                item.transform.SetParent(m_ExperienceList.transform, false);
                item.GetComponent<Text>().text = "LV" + tmpList[i].level + ":" + tmpList[i].exp;
            }
            m_PageBtn.sprite = ResourcesLoad.Load("Texture/UI_image/personal_data/gr_an_xiayiye", typeof(Sprite)) as Sprite;
            m_type = 2;
        }
        else
        {
            for (int i = 28; i < 50; i++)
            {
                GameObject prefab = ResourcesLoad.Load("Prefab/Personal_Data/item") as GameObject;
                GameObject item = GameObject.Instantiate(prefab, Vector3.zero, Quaternion.identity) as GameObject;
                item.SetActive(true);

                item.transform.SetParent(m_ExperienceList.transform, false);
                item.GetComponent<Text>().text = "LV" + tmpList[i].level + ":" + tmpList[i].exp;
            }
            m_PageBtn.sprite = ResourcesLoad.Load("Texture/UI_image/personal_data/gr_an_shangyiye", typeof(Sprite)) as Sprite;
            m_type = 1;
        }
    }
    //发起等级礼包请求
    public void levelGiftButton(int lv)
    {
        RequestLevelGiftReceiveMsg msg = new RequestLevelGiftReceiveMsg();
        msg.setInfo(lv);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);

        MyDebug.Log(lv);
    }

    /// <summary>
    /// type 1 loads MainGame. Type 2 opens the Duobao hall only when the switch is 0, otherwise it
    /// returns without closing the panel. Type 3 opens the month card, type 4 opens mining, and any
    /// other type just closes.
    /// </summary>
    public void gotoScene(int type)
    {
        if (type == 1)
        {
            Util.Singleton<SceneManager>.Instance.LoadSceneAsync("MainGame");
        }
        else if (type == 2)
        {
            if (UserBaseInfoControl.Instance.getDuobaoSwitch() == 0)
            {
                HallControl.Instance.PopSecPageDialog("Prefab/Duobao/DuobaoHall");
            }
            else
            {
                return;
            }
        }
        else if (type == 3)
        {
            HallControl.Instance.PopSecPageDialog("Prefab/month_card/MonthCard");
        }
        else if (type == 4)
        {
            HallControl.Instance.PopSecPageDialog("Prefab/Mining/mining");
        }
        GameObject.Destroy(this.gameObject);
        RemoveEventListener();
    }
    /// <summary>
    /// Two-state button: the first click opens the editor; the next click validates and submits.
    /// </summary>
    public void onClickSignaTureTbn()
    {
        if (m_EditState)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();//开始记时
            // The checks run in order: empty, sensitive words, then length. The first failure
            // shows a tip and leaves the editor open in edit state.
            if (m_SignaTureEdit.GetComponent<InputField>().text.Equals(string.Empty))
            {
                HallControl.Instance.PopTipsDialog("签名不能为空", null);
                return;
            }
            //敏感词校验
            else if (!IllegalWordDetection.Filter(m_SignaTureEdit.GetComponent<InputField>().text, "*"))
            {
                HallControl.Instance.PopTipsDialog("签名不符合，请更换。", null);
                return;
            }
            else if (m_SignaTureEdit.GetComponent<InputField>().text.Length > 15)
            {
                HallControl.Instance.PopTipsDialog("字数不能超过15个", null);
                return;
            }
            m_SignaTureEdit.SetActive(false);
            //按钮图片
            Sprite t_sprite = ResourcesLoad.Load("Texture/UI_image/personal_data/gr_anniu_xiugai", typeof(Sprite)) as Sprite;
            if (t_sprite != null)
            {
                m_EditBtn.sprite = t_sprite;
            }
            RequestSignatureMsg t_msg = new RequestSignatureMsg();
            // The displayed signature is updated only by ChangeSignature when HALL_SIGNATURECHANGE
            // fires, not here.
            t_msg.setSignaTure(m_SignaTureEdit.GetComponent<InputField>().text);
            t_msg.setData();
            NetworkMsgManager.Instance.sendMsg(t_msg);
            m_EditState = false;
        }
        else
        {
            m_SignaTureEdit.SetActive(true);
            Sprite t_sprite = ResourcesLoad.Load("Texture/UI_image/personal_data/gr_anniu_baocun", typeof(Sprite)) as Sprite;
            if (t_sprite != null)
            {
                m_EditBtn.sprite = t_sprite;
            }
            m_EditState = true;
        }
    }

    /// <summary>
    /// Only detaches listeners; this panel is not destroyed here.
    /// </summary>
    public void onClickClose()
    {
        RemoveEventListener();
    }

    public void ChangeName(object data)
    {
        m_name.text = UserBaseInfoControl.Instance.GetName();
    }

    public void ChangeSignature(object data)
    {
        m_SignaTure.text = UserBaseInfoControl.Instance.GetSignaTure();
    }

    public void RefreshFourBtnInfo(object data)
    {
        // data must be a ResponsePersonalDataMsg, otherwise the cast throws InvalidCastException.
        ResponsePersonalDataMsg t_msg = (ResponsePersonalDataMsg)data;
        m_MaxPao.text = t_msg.Hit_fish_max_earning.ToString();
        m_BigDuobao.text = t_msg.Max_snatch_treasure;
        // Extreme_gift_bag_num 7 gives "剩余7天".
        m_YueKa.text = "剩余" + t_msg.Extreme_gift_bag_num + "天";
        UserBaseInfoControl.Instance.setVipNum(t_msg.Vip_num);
    }

    /// <summary>
    /// Every handler attached here must be detached with the same delegate in RemoveEventListener.
    /// gotoScene and onClickClose call that method.
    /// </summary>
    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_NAMECHANGE.ToString(), ChangeName);
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_SIGNATURECHANGE.ToString(), ChangeSignature);
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_PERSONALDATAVIEW.ToString(), RefreshFourBtnInfo);
    }
    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_NAMECHANGE.ToString(), ChangeName);
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_SIGNATURECHANGE.ToString(), ChangeSignature);
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_PERSONALDATAVIEW.ToString(), RefreshFourBtnInfo);
    }
}
