/*
 * Shows the equipment shop as pages of four items, built from the Mall config list and styled from
 * per-item status and remaining-time lists sent by the server. Start loads the config and requests
 * the list. onEquipmentInfos fills buttonType and m_SurplusDay by index, then RefreshView rebuilds
 * the current page through ItemView and styles it with RefreshBuyButton and RefreshSurplusDay.
 * Clicking an item previews it through OnClickEquipment, and the buy button starts a payment or a
 * server request; the reply handlers rebuild the two lists and restyle the page. Sprites are
 * applied asynchronously: each load passes a SpriteType naming the target transform and a frame
 * index to OnLoadSpriteOverCall.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class EquipmentViews : ViewBase<EquipmentViews>
{
    [HideInInspector]
    public int m_BackViewInd;
    public Image m_EquipmentBg;
    public Image m_Equipment;
    public Image m_IntroduceBg;
    public Text m_IntroduceName;
    public Text m_IntroduceContent;
    public GridLayoutGroup m_Layout;
    public Text m_Yeshu;
    public Image m_ToggleCS;
    private List<ZhuangBeiDataDefine> m_equipmentList;
    private List<VipDataDefine> m_vipList;
    /// <summary>
    /// Buy buttons of the items on the current page, in slot order 0 to 3; RefreshBuyButton reads
    /// it by slot, not by config index.
    /// </summary>
    private List<Transform> m_buyButton = new List<Transform>();
    /// <summary>
    /// Root transforms of the current page's items in slot order, cleared and refilled by
    /// RefreshView so RefreshSurplusDay can address slot i.
    /// </summary>
    private List<Transform> m_Items = new List<Transform>();
    /// <summary>
    /// Page count, one page per four config entries, and the 1-based current page.
    /// </summary>
    private int m_AllYeShu;
    private int m_CurrentYeShu;
    /// <summary>
    /// Absolute config index of the equipment last shown in the preview, read back by
    /// OnClickChuang.
    /// </summary>
    private int m_LeftType;
    /// <summary>
    /// prop_status per config index, filled from server replies in the reply's order; it selects
    /// the buy button frame and the action taken in OnClickBuy.
    /// </summary>
    private List<long> buttonType;
    /// <summary>
    /// Remaining days per config index, rounded up from residue_time in seconds.
    /// </summary>
    private List<int> m_SurplusDay;
    private static Dictionary<string, int> hu;
    void Start()
    {
        buttonType = new List<long>();
        ControlsBase<EquipmentControls>.Instance.Init();
        InitEventListener();
        // Asks the server for the equipment list; the ResponseEquipmentListMsg reply is what
        // onEquipmentInfos reads to fill the status lists the page needs before it can be drawn.
        RequestEquipmentListMsg msg = new RequestEquipmentListMsg();
        msg.setInfo((int)0);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
        m_vipList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<VipDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Vip"));
        m_equipmentList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<ZhuangBeiDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Mall"));
        m_SurplusDay = new List<int>();

        // Without the Mall config the page counts are never set, so m_CurrentYeShu stays 0.
        if (m_equipmentList == null)
        {
            MyDebug.Log("配置表没有读取到");
            return;
        }
        m_CurrentYeShu = 1;
        // Dividing by 4f keeps the fraction: 8 entries give 2 pages, 9 give 3.
        m_AllYeShu = Mathf.CeilToInt(m_equipmentList.Count / 4f);
    }

    void Update()
    {
    }

    public void RefreshView()
    {
        // The array also holds m_Layout's own RectTransform and every nested child; only objects
        // named content are spared. Destroy is deferred to the end of the frame, so old items
        // still exist while the new ones are added.
        RectTransform[] items = m_Layout.GetComponentsInChildren<RectTransform>();  //清空item

        if (items != null)
        {
            foreach (RectTransform item in items)       //删除子物体中内容
            {
                if (item.name != "content")
                    Destroy(item.gameObject);
            }
        }
        // Both slot lists are refilled by ItemView below, so slot i again matches the i-th item of
        // this page.
        m_buyButton.Clear();
        m_Items.Clear();
        MyDebug.Log("清空后button剩余" + m_buyButton.Count);
        // A page before the last is always full; the last page shows the remainder, e.g. 10
        // entries on page 3 give 10 - 2*4 = 2 items.
        if (m_CurrentYeShu < m_AllYeShu)          //中间页
        {
            for (int i = 0; i < 4; i++)
            {
                ItemView(i);
            }
        }
        else                                       //最后一页
        {
            for (int i = 0; i < m_equipmentList.Count - (m_CurrentYeShu - 1) * 4; i++)
            {
                ItemView(i);
            }
        }
        // Styling needs buttonType and m_SurplusDay to already hold an entry for every index on
        // this page.
        RefreshBuyButton();
        RefreshSurplusDay();
    }

    public void ItemView(int n)
    {
        // Same text for every item; setting it here means any page draw updates the page label.
        m_Yeshu.text = m_CurrentYeShu + "/" + m_AllYeShu;
        GameObject goItems = (GameObject)Instantiate(ResourcesLoad.Load("Prefab/Equipment/item"), Vector3.zero, Quaternion.identity);      //生成每个item
        goItems.transform.SetParent(m_Layout.transform, false);
        Transform[] childTransform = goItems.transform.GetComponentsInChildren<Transform>();
        // Absolute config index: page 2, slot 1 gives 5. It is a fresh local on each call, so
        // every listener below captures its own item's index.
        int x = (m_CurrentYeShu - 1) * 4 + n;
        goItems.GetComponent<Button>().onClick.AddListener(() =>
        {
            OnClickEquipment(x);
        });

        m_Items.Add(goItems.transform);
        foreach (Transform tf in childTransform)
        {
            switch (tf.name)
            {
                // Item name art uses the frame chosen by GetItemName from the absolute index.
                case "name":
                    SpriteType p = new SpriteType();
                    p.transform = tf.transform;
                    p.type = GetItemName(x);
                    Engine.PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Equipment/Equipment_Spite", OnLoadSpriteOverCall, p);//Sprite Load
                    break;
                // Entries with qitian 0 hide the price, the yuan label and the day picker;
                // otherwise the 7-day price is shown first.
                case "price":
                    if (m_equipmentList[x].qitian == 0)
                    {
                        tf.gameObject.SetActive(false);
                    }
                    else
                    {
                        tf.GetComponent<Text>().text = m_equipmentList[x].qitian.ToString();
                    }
                    break;
                case "yuan":
                    if (m_equipmentList[x].qitian == 0)
                    {
                        tf.gameObject.SetActive(false);
                    }
                    break;
                case "icon":
                    SpriteType j = new SpriteType();
                    j.transform = tf.transform;
                    j.type = GetItemIconName(x);
                    Engine.PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Props/Props_Spite", OnLoadSpriteOverCall, j);//Sprite Load
                   break;
                case "buyBtn":
                    m_buyButton.Add(tf);
                    tf.GetComponent<Button>().onClick.AddListener(() => 
                    {
                        OnClickBuy(goItems, x);
                    });
                    break;
                // Switching the day picker shows or hides c_tianshu through OnToggleTianShuChoose.
                case "openBtn":
                    tf.GetComponent<Toggle>().onValueChanged.AddListener((bool isOn) =>
                    {
                        OnToggleTianShuChoose(isOn, goItems, x);
                    });
                    break;
                case "tianshu":
                    if (m_equipmentList[x].qitian == 0)
                    {
                        tf.gameObject.SetActive(false);
                    }
                    break;
                // The day choice panel starts hidden until openBtn is switched on.
                case "c_tianshu":
                    tf.gameObject.SetActive(false);
                    break;
                // The seven toggle flips between the 7-day and 30-day price; see OnToggleTianShu.
                case "seven":
                    tf.GetComponent<Toggle>().onValueChanged.AddListener((bool isOn) =>
                    {
                        OnToggleTianShu(isOn, goItems, x);
                    });
                    break;
                // Hidden for zero or negative counts; RefreshSurplusDay later sets its final state
                // for every slot.
                case "surplusday":
                    if (m_SurplusDay[x] <= 0)
                    {
                        tf.gameObject.SetActive(false);
                    }
                    break;
                // vipzs 7, 8 or 9 picks frames 17, 18 or 19 at one position; otherwise ziyuan
                // 10036, 10033 or 100 picks frames 15, 16 or 5 with a wider rect at another.
                // Anything else hides the tip, yet the sprite load still runs with type left at
                // its default.
                case "tip":
                    SpriteType s = new SpriteType();
                    s.transform = tf.transform;
                    if (m_equipmentList[x].vipzs == 7)
                    {
                        tf.localPosition = new Vector3(-97f, -24.5f, 0f);
                        s.type = 17;
                    }
                    else if (m_equipmentList[x].vipzs == 8)
                    {
                        tf.localPosition = new Vector3(-97f, -24.5f, 0f);
                        s.type = 18;
                    }
                    else if (m_equipmentList[x].vipzs == 9)
                    {
                        tf.localPosition = new Vector3(-97f, -24.5f, 0f);
                        s.type = 19;
                    }
                    else if (m_equipmentList[x].ziyuan == 10036)
                    {
                        tf.GetComponent<RectTransform>().sizeDelta = new Vector2(135f, 32f);
                        tf.localPosition = new Vector3(-84.5f, 41.8f, 0f);
                        s.type = 15;
                    }
                    else if (m_equipmentList[x].ziyuan == 10033)
                    {
                        tf.GetComponent<RectTransform>().sizeDelta = new Vector2(135f, 32f);
                        tf.localPosition = new Vector3(-84.5f, 41.8f, 0f);
                        s.type = 16;
                    }
                    else if (m_equipmentList[x].ziyuan == 100)
                    {
                        tf.GetComponent<RectTransform>().sizeDelta = new Vector2(135f, 32f);
                        tf.localPosition = new Vector3(-84.5f, 41.8f, 0f);
                        s.type = 5;
                    }
                    else
                    {
                        tf.gameObject.SetActive(false);
                    }
                    Engine.PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Equipment/Equipment_Spite", OnLoadSpriteOverCall, s);//Sprite Load
                    break;
                default:
                    break;
            } 
        }
    }

    /// <summary>
    /// Maps each slot's prop_status to a frame of the button sprite set: 1 to 0, 2 to 4, 3 to 3, 4
    /// to 2; other values leave the button unchanged. Index x is absolute while m_buyButton is read
    /// by slot i.
    /// </summary>
    public void RefreshBuyButton()
    {
        for (int i = 0; i < 4; i++)
        {
            int x = (m_CurrentYeShu - 1) * 4 + i;
            SpriteType s = new SpriteType();
            if (buttonType[x] == 1)
            {
                s.transform = m_buyButton[i].transform;
                s.type = 0;
                Engine.PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Equipment/Equipment_Spite", OnLoadSpriteOverCall, s);//Sprite Load
            }
            else if (buttonType[x] == 2)
            {
                s.transform = m_buyButton[i].transform;
                s.type = 4;
                Engine.PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Equipment/Equipment_Spite", OnLoadSpriteOverCall, s);//Sprite Load
            }
            else if (buttonType[x] == 3)
            {
                s.transform = m_buyButton[i].transform;
                s.type = 3;
                Engine.PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Equipment/Equipment_Spite", OnLoadSpriteOverCall, s);//Sprite Load
            }
            else if (buttonType[x] == 4)
            {
                s.transform = m_buyButton[i].transform;
                s.type = 2;
                Engine.PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Equipment/Equipment_Spite", OnLoadSpriteOverCall, s);//Sprite Load
            }
        }
    }
	
    /// <summary>
    /// Rewrites each slot's day display from m_SurplusDay: 0 hides the remaining-days badge, a
    /// negative value shows the permanent label in chooseday, and a positive value shows the count
    /// in days and hides the openBtn picker.
    /// </summary>
    private void RefreshSurplusDay()
    {
        for (int i = 0; i < 4; i++)
        {
            if (m_Items[i] == null)
                MyDebug.Log("Items 为空" + i);

            int x = (m_CurrentYeShu - 1) * 4 + i;
            if (m_SurplusDay[x] == 0)   //购买第一个时显示为0不出现
            {
                m_Items[i].Find("surplusday").gameObject.SetActive(false);
            }
            else if (m_SurplusDay[x] < 0)//永久装备
            {
                m_Items[i].Find("surplusday").gameObject.SetActive(false);
                m_Items[i].Find("c_tianshu").gameObject.SetActive(false);
                m_Items[i].Find("tianshu").gameObject.SetActive(true);
                m_Items[i].Find("tianshu").Find("openBtn").gameObject.SetActive(false);
                m_Items[i].Find("tianshu").Find("chooseday").GetComponent<Text>().text = "永久";
            }
            else
            {
                m_Items[i].Find("surplusday").gameObject.SetActive(true);
                m_Items[i].Find("c_tianshu").gameObject.SetActive(false);
                m_Items[i].Find("tianshu").gameObject.SetActive(true);
                m_Items[i].Find("tianshu").Find("openBtn").gameObject.SetActive(false);
                m_Items[i].Find("tianshu").Find("chooseday").GetComponent<Text>().text = m_SurplusDay[x] + "天";
            }
            
            // Counts of 10000 days or more are switched to the permanent label after the positive
            // branch above has run.
            if (m_SurplusDay[x] >= 10000)
            {
                m_Items[i].Find("surplusday").gameObject.SetActive(false);
                m_Items[i].Find("c_tianshu").gameObject.SetActive(false);
                m_Items[i].Find("tianshu").gameObject.SetActive(true);
                m_Items[i].Find("tianshu").Find("openBtn").gameObject.SetActive(false);
                m_Items[i].Find("tianshu").Find("chooseday").GetComponent<Text>().text = "永久";
            }
        }
    }

    /// <summary>
    /// Previews the equipment at absolute index x: recolours and places the background, swaps the
    /// gun model and fills in the name and attribute text.
    /// </summary>
    public void OnClickEquipment(int x)
    {
        m_LeftType = x;//所点击的xx装备
        SpriteType s = new SpriteType();
        s.transform = m_EquipmentBg.transform;
        // Background frames sit 20 past the icon frame: ziyuan 10033 gives icon 1, so frame 21.
        s.type = 20 + GetItemIconName(x);
        Engine.PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Equipment/Equipment_Spite", OnLoadSpriteOverCall, s);                          //背景图换色
        // Scale is reset before the switch because only index 1 shrinks it; indexes outside 0 to 7
        // keep the previous position and rotation.
        m_EquipmentBg.transform.localScale = new Vector3(1, 1, 1);
        switch (x)
        {
                case 0:
                    m_EquipmentBg.transform.localPosition = new Vector3(6.9f, 28.2f, 0f);
                    m_EquipmentBg.transform.localEulerAngles = new Vector3(0f, 0f, -7.26f);
                    break;
                case 1:
                    m_EquipmentBg.transform.localPosition = new Vector3(1.8f, 20.2f, 0f);
                    m_EquipmentBg.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
                    m_EquipmentBg.transform.localEulerAngles = new Vector3(0f, 0f, -9.44f);
                    break;
                case 2:
                    m_EquipmentBg.transform.localPosition = new Vector3(40.7f, 50f, 0f);
                    m_EquipmentBg.transform.localEulerAngles = new Vector3(0f, 0f, -7.26f);
                    break;
                case 3:
                    m_EquipmentBg.transform.localPosition = new Vector3(35f, 40f, 0f);
                    m_EquipmentBg.transform.localEulerAngles = new Vector3(0f, 0f, -7.26f);
                    break;
                case 4:
                    m_EquipmentBg.transform.localPosition = new Vector3(11.4f, 59f, 0f);
                    m_EquipmentBg.transform.localEulerAngles = new Vector3(0f, 0f, -7.26f);
                    break;
                case 5:
                    m_EquipmentBg.transform.localPosition = new Vector3(13.3f, 40f, 0f);
                    m_EquipmentBg.transform.localEulerAngles = new Vector3(0f, 0f, -8.07f);
                    break;
                case 6:
                    m_EquipmentBg.transform.localPosition = new Vector3(13f, 44f, 0f);
                    m_EquipmentBg.transform.localEulerAngles = new Vector3(0f, 0f, -7.26f);
                    break;
                case 7:
                    m_EquipmentBg.transform.localPosition = new Vector3(-3f, 11f, 0f);
                    m_EquipmentBg.transform.localEulerAngles = new Vector3(0f, 0f, -7.26f);
                    break;
        }
        m_EquipmentBg.GetComponent<Image>().SetNativeSize();
        m_Equipment.GetComponent<Image>().enabled = false;//原枪管内容隐藏
        // Every transform under m_Equipment except objects named image is destroyed, so the
        // previously loaded gun goes before the new one arrives.
        RectTransform[] gunObj = m_Equipment.GetComponentsInChildren<RectTransform>();//消除原枪管
        foreach (RectTransform gun in gunObj)
        {
            if (gun.name != "image") 
            {
                Destroy(gun.gameObject);
            }
        }

        // The gun prefab path ends in the entry's ziyuan; OnLoadGunOverCall parents the result
        // under m_Equipment.
        Engine.PrefabLoader.LoadPrefab("Prefab/Pool/Gun/Gun_" + m_equipmentList[x].ziyuan, OnLoadGunOverCall, m_Equipment.transform);
        
        m_IntroduceName.text = m_equipmentList[x].name;
        m_IntroduceContent.text = getShuXing(m_LeftType);
        // Resets the description toggle so its off state matches the attribute text set above.
        m_ToggleCS.GetComponent<Toggle>().isOn = false;
    }

    /// <summary>
    /// Places the loaded gun at the origin of the transform passed as data, with identity rotation
    /// and unit scale, hides its score background and adds UpdatePartical.
    /// </summary>
    private void OnLoadGunOverCall(UnityEngine.Object obj, object data)
    {
        GameObject g = Instantiate(obj) as GameObject;
        g.transform.SetParent((Transform)data);
        g.transform.localRotation = Quaternion.identity;
        g.transform.localScale = Vector3.one;
        g.transform.localPosition = new Vector3(0, 0, 0);
        g.SetActive(true);
        UIGun gun = g.GetComponent<UIGun>();
        gun.label_scoreBg.gameObject.SetActive(false);
        g.AddComponent<UpdatePartical>();
    }

    /// <summary>
    /// Instantiates the loaded sprite-set prefab under the target transform and copies frame s.type
    /// of its SpriteFrame onto the target's Image; a null frame leaves the Image as it was. The
    /// instantiated object stays as a child of the target.
    /// </summary>
    private void OnLoadSpriteOverCall(UnityEngine.Object obj, object data)
    {
        SpriteType s = (SpriteType)data;
        GameObject g = Instantiate(obj) as GameObject;
        int t = s.type;
        g.transform.SetParent(s.transform);
        g.transform.localRotation = Quaternion.identity;
        g.transform.localScale = Vector3.one;
        g.transform.localPosition = Vector3.zero;
        Sprite q = g.GetComponent<SpriteFrame>().m_SpriteFrame[t];
        if (q != null)
        {
           s.transform.GetComponent<Image>().sprite = q;
        }
        g.SetActive(true);
    }


    /// <summary>
    /// With the toggle on the description shows the entry's wqsm text; with it off, the getShuXing
    /// text.
    /// </summary>
    public void OnClickChuang()
    {
        if (m_ToggleCS.GetComponent<Toggle>().isOn)
        {
            m_IntroduceContent.text = m_equipmentList[m_LeftType].wqsm;
        }
        else
        {
            m_IntroduceContent.text = getShuXing(m_LeftType);//0-7
        }
    }

    /// <summary>
    /// Page changes are clamped to 1..m_AllYeShu; RefreshView runs even when the page did not
    /// change and redraws it.
    /// </summary>
    public void OnClickLeftPage()
    {
        if (m_CurrentYeShu > 1)
        {
            m_CurrentYeShu--;
        }

        RefreshView();        
    }

    public void OnClickRightPage()
    {
        if (m_CurrentYeShu < m_AllYeShu)
        {
            m_CurrentYeShu++;
        }

        RefreshView();
    }

    /// <summary>
    /// Duration b starts at 1 and becomes 7 or 30 from the toggles; thirty is checked last, so it
    /// wins if both are on. Status 1 starts a payment with the 7- or 30-day price and pay id and
    /// does nothing while b stays 1; status 2 sends an action request and status 4 a get request,
    /// both with the config id and b.
    /// </summary>
    public void OnClickBuy(GameObject item,int num)
    {
        MyDebug.Log(buttonType[num]);
        int a = m_equipmentList[num].id;
        int b = 1;//默认
        if (item.transform.Find("c_tianshu").Find("seven").GetComponent<Toggle>().isOn)
        {
            b = 7;
        }

        if (item.transform.Find("c_tianshu").Find("thirty").GetComponent<Toggle>().isOn)
        {
            b = 30;
        }

        if (buttonType[num] == 1)
        {
            if (b == 7) //七天
            {
                ControlsBase<PayControls>.Instance.StartPay(m_equipmentList[num].qitian, m_equipmentList[num].pay_id);
            }
            else if (b == 30) //三十天
            {
                ControlsBase<PayControls>.Instance.StartPay(m_equipmentList[num].sanshitian, m_equipmentList[num].pay_id2);
            }
        }
        else if (buttonType[num] == 2)
        {
            ControlsBase<EquipmentControls>.Instance.Send_Equipment_Action_Msg(a, b);
        }
        else if (buttonType[num] == 4)
        {
            ControlsBase<EquipmentControls>.Instance.Send_Equipment_Get_Msg(a, b);
        }
    }
    //购买成功
    public void BuySuccessCallBack()
    {
        // Restyles the existing items of the current page from the freshly rebuilt lists; it does
        // not recreate them.
        RefreshBuyButton();
        RefreshSurplusDay();
    }


    /// <summary>
    /// Only the item's c_tianshu panel is affected; x is not read.
    /// </summary>
    public void OnToggleTianShuChoose(bool isON,GameObject item,int x)
    {
        item.transform.Find("c_tianshu").gameObject.SetActive(isON);
    }

    /// <summary>
    /// On selects the 7-day option and off the 30-day option; the chosen label and price are
    /// written, then the picker is closed and openBtn reset.
    /// </summary>
    public void OnToggleTianShu(bool isON, GameObject item, int x)
    {
        if (isON)
        {
            item.transform.Find("tianshu").Find("chooseday").GetComponent<Text>().text = "7天";
            item.transform.Find("price").GetComponent<Text>().text = m_equipmentList[x].qitian.ToString();
        }
        else
        {
            item.transform.Find("tianshu").Find("chooseday").GetComponent<Text>().text = "30天";
            item.transform.Find("price").GetComponent<Text>().text = m_equipmentList[x].sanshitian.ToString();
        }
        OnToggleTianShuChoose(false, item, x);

        item.transform.Find("tianshu").Find("openBtn").GetComponent<Toggle>().isOn = false;//默认看
    }



    /// <summary>
    /// Keyed on position in the list rather than on ziyuan, so reordering the Mall config changes
    /// which name art each item gets; indexes outside 0 to 7 give 0.
    /// </summary>
    public int GetItemName(int item)            //物品名对应图片frame值
    {
        int n = 0;                              //默认城主
        switch (item)
        {
            case 0:                            //北极制解军品（怪神）
                n = 13;
                break;
            case 1:                            //赛博机器人（横扫）
                n = 12;
                break;
            case 2:                            //圣光骑士（霹雳）
                n = 14;
                break;
            case 3:                            //冰冻之剑（灵皇）
                n = 8;
                break;
            case 4:                            //青蛇宝剑（冰皇）
                n = 7; 
                break;
            case 5:                            //皇家卫士（绝影）
                n = 11;         
                break;
            case 6:                            //地狱天尊（幻影）
                n = 9;   
                break;
            case 7:                            //Vip4（城主）
                n = 6;
                break;
        }

        return n;
    }

    /// <summary>
    /// Maps the entry's ziyuan to icon frames: 100 to 0 and 10033 through 10039 to 1 through 7; any
    /// other value gives 0.
    /// </summary>
    public int GetItemIconName(int item)        //物品Icon对应图片 frame值
    {
        int ziyuan = 0;                     //对应普通炮台100
        int n = 0;
        ziyuan = m_equipmentList[item].ziyuan;
        switch (ziyuan)
        {
            case 100:
                n = 0;
                break;
            case 10033:
                n = 1;
                break;
            case 10034:
                n = 2;
                break;
            case 10035:
                n = 3;
                break;
            case 10036:
                n = 4;
                break;
            case 10037:
                n = 5;
                break;
            case 10038:
                n = 6;
                break;
            case 10039:
                n = 7;
                break;
        }
        return n;
    }
    /// <summary>
    /// Returns attribute text by absolute index 0 to 6; any other index, 7 included, gives an empty
    /// string.
    /// </summary>
    public string getShuXing(int x)
    {
        string shuxing = string.Empty;
        switch (x)
        {
            case 0:
                shuxing = "技能1：较高概率获得双倍金币\n技能2：较高概率触发双倍伤害\n技能3：一定概率触发全屏炸弹\n技能4：经验获取速度提高80%";// vip5
                break;
            case 1:
                shuxing = "技能1：较高概率获得双倍金币\n技能2：较高概率触发双倍伤害\n技能3：一定概率触发超级激光\n技能4：经验获取速度提高60%";// vip6
                break;
            case 2:
                shuxing = "技能1：较高概率获得双倍金币\n技能2：较高概率触发双倍伤害\n技能3：经验获取速度提高50%";// vip7
                break;
            case 3:
                shuxing = "技能1：较高概率获得冰冻\n技能2：较高概率触发双倍伤害\n技能3：经验获取速度提高40%";// vip8
                break;
            case 4:
                shuxing = "技能1：一定概率获得双倍金币\n技能2：经验获取速度提高30%";// vip9
                break;
            case 5:
                shuxing = "技能1：一定概率触发冰冻\n技能2：经验获取速度提高20%";// vip10
                break;
            case 6:
                shuxing = "技能1：一定概率触发双倍伤害\n技能2：经验获取速度提高10%";// vip11
                break;
        }
        return shuxing;
    }

    public void onClickClose()
    {
        RemoveEventListener();
    }

    /// <summary>
    /// Needs a successful reply with exactly 8 entries; otherwise it shows an error tip and
    /// destroys the view. buttonType and m_SurplusDay are rebuilt in reply order, which is read as
    /// config order.
    /// </summary>
    public void onEquipmentInfos(object data)
    {
        ResponseEquipmentListMsg msg = (ResponseEquipmentListMsg)data;
        if (!msg.getIsSucc() || msg.getPropGoodsInfoTocList().Count!=8)
        {
            ControlsBase<PopDialogControl>.Instance.popTipsDialog("装备库获取信息失败", null, null, false);
            RemoveEventListener();
            Destroy(gameObject);
            return;
        }
        buttonType.Clear();
        m_SurplusDay.Clear();
        for (int i = 0; i < msg.getPropGoodsInfoTocList().Count; i++)
        {
            buttonType.Add(msg.getPropGoodsInfoTocList()[i].prop_status);

            // Seconds to whole days, rounded up: 90000 s is about 1.04 days, giving 2; 0 gives 0.
            int day = (int)System.Math.Ceiling(System.Convert.ToDouble(msg.getPropGoodsInfoTocList()[i].residue_time / 86400f));
            m_SurplusDay.Add(day);
        }

        // The page is drawn only now that the status lists exist, then the first equipment is
        // previewed.
        RefreshView();
        OnClickEquipment(0);
    }

    /// <summary>
    /// Rebuilds both lists from the action reply. For each entry now at status 3 it asks the server
    /// to set the seat's gun to the config entry with the same index, using GameMainView's room,
    /// table, seat and gun level.
    /// </summary>
    public void onEquipmentAction(object data)
    {
        ResponseEquipmentActionMsg msg = (ResponseEquipmentActionMsg)data;
        buttonType.Clear();
        m_SurplusDay.Clear();
        for (int i = 0; i < msg.getPropGoodsInfoToc().Count; i++)
        {
            if (msg.getPropGoodsInfoToc()[i].prop_status==3)
            {
                RequestUpdataGunInfoMsg reqUpdateGunInfo = new RequestUpdataGunInfoMsg();
                reqUpdateGunInfo.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
                reqUpdateGunInfo.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
                reqUpdateGunInfo.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
                reqUpdateGunInfo.setGunId(m_equipmentList[i].id);
                reqUpdateGunInfo.setGunLv(GameMainView.Instance.getSeatInfo().m_GunLv);
                reqUpdateGunInfo.setData();
                NetworkMsgManager.Instance.sendMsg(reqUpdateGunInfo);
            }
            buttonType.Add(msg.getPropGoodsInfoToc()[i].prop_status);
            int day = (int)System.Math.Ceiling(System.Convert.ToDouble(msg.getPropGoodsInfoToc()[i].residue_time / 86400f));
            m_SurplusDay.Add(day);
        }
        BuySuccessCallBack();
    }

    /// <summary>
    /// Same rebuild and gun update as onEquipmentAction, for the buy reply.
    /// </summary>
    public void onEquipmentBuy(object data)
    {
        ResponseEquipmentBuyMsg msg = (ResponseEquipmentBuyMsg)data;
        buttonType.Clear();
        m_SurplusDay.Clear();
        for (int i = 0; i < msg.getPropGoodsInfoToc().Count; i++)
        {
            if (msg.getPropGoodsInfoToc()[i].prop_status == 3)
            {
                RequestUpdataGunInfoMsg reqUpdateGunInfo = new RequestUpdataGunInfoMsg();
                reqUpdateGunInfo.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
                reqUpdateGunInfo.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
                reqUpdateGunInfo.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
                reqUpdateGunInfo.setGunId(m_equipmentList[i].id);
                reqUpdateGunInfo.setGunLv(GameMainView.Instance.getSeatInfo().m_GunLv);
                reqUpdateGunInfo.setData();
                NetworkMsgManager.Instance.sendMsg(reqUpdateGunInfo);
            }
            buttonType.Add(msg.getPropGoodsInfoToc()[i].prop_status);
            int day = (int)System.Math.Ceiling(System.Convert.ToDouble(msg.getPropGoodsInfoToc()[i].residue_time / 86400f));
            m_SurplusDay.Add(day);
        }
        BuySuccessCallBack();
    }

    /// <summary>
    /// Opens the dialog prefab chosen by the int payload, then closes this view whatever the value;
    /// any other value only closes it.
    /// </summary>
    public void onEquitmentObtain(object data)
    {
        int  type = (int)data; //10月卡 20七天乐 30首充
        if (type == 10)
        {
            ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/month_card/MonthCard");
        }
        else if (type == 20)
        {
            ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/7_days/Sign");
        }
        else if (type == 30)
        {
            ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/First-Charge/FirstCharge");
        }
        RemoveEventListener();
        Destroy(gameObject);
    }

    public void InitEventListener()
    {
    }

    public void RemoveEventListener()
    {
    }

    /// <summary>
    /// Parameterless method that only logs; the Destroy(gameObject) calls in this class pass an
    /// argument and so resolve to UnityEngine.Object.Destroy.
    /// </summary>
    void Destroy()
    {
        MyDebug.Log("destory---------------ceshi");
    }
}
