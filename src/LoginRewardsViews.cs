/*
 * Shows the seven-day login reward panel and runs its sign-in and claim flow. Start hooks this
 * view into LoginRewardsControl, sends a sign-in query and loads the Sign config. When the control
 * calls back, RefreshView reads the sign type and day count, InitView fills the slots, and the
 * signed days are restyled as collected. Reward strings are parsed by getItemInfos and turned into
 * icons and labels by getIconStr and getNumStr. The buttons send the claim, close the view and may
 * open the month-card or VIP page.
 */
using UnityEngine;
using Engine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

public class LoginRewardsViews : ViewBase<LoginRewardsViews>
{
    
    
    /// <summary>
    /// Indices 0 to 6 are the seven days and index 7 is the extra-reward slot, in all five slot
    /// arrays.
    /// </summary>
    public Image[] m_RewardBg = new UnityEngine.UI.Image[8];//背景
    public Image[] m_Reward = new UnityEngine.UI.Image[8];//奖励icon
    public Image[] m_RewardGet = new UnityEngine.UI.Image[8];//领取状态Icon
    public Text[] m_RewardNum = new UnityEngine.UI.Text[8];//奖励数量
    public Text[] m_RewardDay = new UnityEngine.UI.Text[8];//天数

    public GameObject m_Effect;//特效
    public GameObject m_tomorrowAdd;//明日获取
    
    /// <summary>
    /// Sign config rows by day index; RefreshView indexes it, so it must be loaded before
    /// SignCallback runs.
    /// </summary>
    private List<SignDataDefine> signList;
    /// <summary>
    /// Count of days already signed, read from the control; RefreshView marks slots 0 up to this
    /// count minus one as collected, and InitView parents the effect to the slot at this index.
    /// </summary>
    private int m_signSevenDay;
    /// <summary>
    /// Sign type from the control: 1 selects each day's nomal_reward and hides m_tomorrowAdd, while
    /// 0 selects reward and shows a gun model on day 7.
    /// </summary>
    private int m_siggInType;
    public Button m_GetBtn;
    public Image m_ForeverImg;
	// Use this for initialization
	void Start ()
    {
        ControlsBase<LoginRewardsControl>.Instance.Init();
        ControlsBase<LoginRewardsControl>.Instance.InitEventListener();//回调方法

        // SignCallback, stored here in the control, is the only path into RefreshView and InitView
        // in this class.
        ControlsBase<LoginRewardsControl>.Instance.m_SignCallback = SignCallback;
        //查询签到信息
        RequestSignInMsg requestMsg = new RequestSignInMsg();
        requestMsg.setInfo(0);
        requestMsg.setData();
        NetworkMsgManager.Instance.sendMsg(requestMsg);

        //读取配置文件
        signList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<SignDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Sign"));
    }

    // Update is called once per frame
    void Update ()
    {
	
	}

    #region
    /// <summary>
    /// 初始化界面
    /// </summary>
    /// 
    private void InitView()
    {
         m_Effect.SetActive(true);
         m_Effect.transform.SetParent(m_RewardBg[m_signSevenDay].transform, false);
         m_Effect.transform.localPosition = new Vector3(0, 20, -0.1f);
         string Reward = string.Empty;
         MyDebug.Log(this.m_RewardNum[0].GetComponent<Text>().color);
         
         for (int i = 0; i < 7; i++)
         {
             if (m_siggInType == 1)
             {
                 Reward = signList[i].nomal_reward;
             }
             else
             {
                 Reward = signList[i].reward;
             }

             // Day 7 under sign type 0 removes the slot's Image and loads a gun prefab under it
             // instead; OnLoadGunOverCall sets the gun up once it is loaded.
             if (i == 6 && m_siggInType == 0)
             {
                 Destroy(this.m_Reward[i].GetComponent<Image>());
                 PrefabLoader.LoadPrefab("Prefab/Pool/Gun/Gun_10036", new LoadOverCall(this.OnLoadGunOverCall), this.m_Reward[i].transform);
             }
             else
             {
                 if (i == 6)
                 {
                    m_ForeverImg.gameObject.SetActive(false);
                 }
                 Sprite tempSprite = ResourcesLoad.Load<Sprite>(getIconStr(getItemInfos(Reward).id, getItemInfos(Reward).nums));
                 if (tempSprite != null)
                 {
                     this.m_Reward[i].sprite = tempSprite;
                     this.m_Reward[i].SetNativeSize();
                 }
             }
             // Each day's background requests the shared frame prefab with type 1;
             // OnLoadSpriteOverCall uses type as the frame index, and RefreshView requests frame 0
             // again for claimed days.
             SpriteType spriteTypes = new SpriteType();
             spriteTypes.transform = this.m_RewardBg[i].transform;
             spriteTypes.type = 1;
             PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/7tian/7tian_Sprite", new LoadOverCall(this.OnLoadSpriteOverCall), spriteTypes);
             
             this.m_RewardGet[i].gameObject.SetActive(false);
             // The label is the prefix plus the amount, e.g. a reward with id 1001 and amount 2000
             // reads as the coin prefix followed by 2000.
             this.m_RewardNum[i].GetComponent<Text>().text = getNumStr(Reward)+ getItemInfos(Reward).nums;
         }

         // Slot 7 shows the current day's new_add_money in purple; with 7 or more days signed, it
         // is left as set up in the scene.
         if (m_signSevenDay < 7)
         {
             Sprite sprite = ResourcesLoad.Load<Sprite>(getIconStr(getItemInfos(signList[m_signSevenDay].new_add_money).id, getItemInfos(signList[m_signSevenDay].new_add_money).nums));
             if (sprite != null)
             {
                 this.m_Reward[7].sprite = sprite;
                 this.m_Reward[7].SetNativeSize();
             }
             this.m_RewardGet[7].gameObject.SetActive(false);
             this.m_RewardNum[7].GetComponent<Text>().text = getNumStr(signList[m_signSevenDay].new_add_money) + getItemInfos(signList[m_signSevenDay].new_add_money).nums;
             m_RewardNum[7].GetComponent<Text>().text = "<color=#9434FF>" + this.m_RewardNum[7].GetComponent<Text>().text + "</color>";
             this.m_RewardDay[7].GetComponent<Text>().text = "<color=#9434FF>" + this.m_RewardDay[7].GetComponent<Text>().text + "</color>";
         }

         //明天特奖显示与否
         if (m_siggInType == 1)
         {
             m_tomorrowAdd.SetActive(false);
         }
         else
         {

         }

        if(ControlsBase<LoginRewardsControl>.Instance.getIsSignIn()==1)
        {
            m_GetBtn.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 资源加载
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private void OnLoadSpriteOverCall(UnityEngine.Object obj, object data)
    {
        SpriteType spriteTypes = (SpriteType)data;
        var gameObject = UnityEngine.Object.Instantiate(obj) as GameObject;
        int type = spriteTypes.type;
        gameObject.transform.SetParent(spriteTypes.transform);
        gameObject.transform.localRotation = Quaternion.identity;
        gameObject.transform.localScale = Vector3.one;
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        spriteTypes.transform.GetComponent<Image>().SetNativeSize();
        gameObject.SetActive(true);


        // Takes the sprite at index type from the prefab's SpriteFrame list and puts it on the
        // target background Image; a null entry leaves the current sprite.
        Sprite SpriteFrame = gameObject.GetComponent<SpriteFrame>().m_SpriteFrame[type];
        if (SpriteFrame != null )
        {
            spriteTypes.transform.GetComponent<Image>().sprite = SpriteFrame;
        }
    }

    /// <summary>
    /// Sets up the day-7 gun model loaded in InitView: parents it under the reward slot at 0.6
    /// scale, hides its score background and adds UpdatePartical.
    /// </summary>
    private void OnLoadGunOverCall(UnityEngine.Object obj, object data)
    {
        GameObject gun = (GameObject)Instantiate(obj);
        gun.transform.SetParent((Transform)data);
        gun.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
        gun.transform.localPosition = new Vector3(0, 0, 0);
        gun.SetActive(true);
        UIGun udata = gun.GetComponent<UIGun>();
        udata.label_scoreBg.gameObject.SetActive(false);
        gun.AddComponent<UpdatePartical>();
    }
    #endregion
  
    #region 刷新界面
    private void RefreshView()
    {
        //刷新第七日奖励信息
        MyDebug.Log("day:"+m_signSevenDay);
        m_siggInType = ControlsBase<LoginRewardsControl>.Instance.getSignInType();
        m_signSevenDay = ControlsBase<LoginRewardsControl>.Instance.getSignInNum();
        //初始化界面
        InitView();

        // For each signed day, shows the collected mark, requests frame 0 for its background and
        // wraps its amount and day labels in purple.
        for (int i=0; i< m_signSevenDay; i++)
        {
            m_RewardGet[i].gameObject.SetActive(true);
            SpriteType spriteTypes = new SpriteType();
            spriteTypes.transform = this.m_RewardBg[i].transform;
            spriteTypes.type = 0;
            PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/7tian/7tian_Sprite", new LoadOverCall(this.OnLoadSpriteOverCall), spriteTypes);
            m_RewardNum[i].GetComponent<Text>().text = "<color=#9434FF>" + this.m_RewardNum[i].GetComponent<Text>().text + "</color>";
            this.m_RewardDay[i].GetComponent<Text>().text = "<color=#9434FF>" + this.m_RewardDay[i].GetComponent<Text>().text + "</color>";
        }
    }
    #endregion
    #region 界面按钮事件（关闭按钮，领取按钮）
    /// <summary>
    /// 关闭按钮
    /// </summary>
    public void onClickClose()
    {
        ControlsBase<LoginRewardsControl>.Instance.RemoveEventListener();

        if (ControlsBase<UserBaseInfoControl>.Instance.getFirstLoginIn() == 1)
        {
            ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/month_card/MonthCard");
        }
    }

    /// <summary>
    /// 领取按钮响应事件
    /// </summary>
    public void onClickGet()
    {
        //领取响应时间
        RequestSignInReceiveMsg requestMsg = new RequestSignInReceiveMsg();
        requestMsg.setInfo(1);
        requestMsg.setData();
        NetworkMsgManager.Instance.sendMsg(requestMsg);
        //关闭界面
        Destroy(this.gameObject);

        #region   月卡
        // Unity's Destroy takes effect at the end of the frame, so this line and the month-card
        // check still run after the view is scheduled for removal.
        m_Effect.gameObject.SetActive(false);
        if (ControlsBase<UserBaseInfoControl>.Instance.getFirstLoginIn() == 1)
        {
            ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/month_card/MonthCard");
        }
        #endregion
    }
    #endregion
    #region 处理网络请求过来的数据
    /// <summary>
    /// 签到回调方法
    /// </summary>
    /// <param name="isSignResult"></param>
    public void SignCallback(bool isSignResult)
    {
        RefreshView();
    }
    #endregion
    #region 前往VIP充值界面
    public void onClickVip()
    {
        MyDebug.Log("前往VIP充值界面");
        Destroy(this.gameObject);
        // Destroys this view and any leftover MaskBg(Clone) overlay, found by name, before
        // HallControl opens the VIP page.
        GameObject tMaskBg = GameObject.Find("MaskBg(Clone)");
        if (tMaskBg != null)
        {
            Destroy(tMaskBg);
        }
        ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Vip/vip");
    }
    #endregion
    #region 处理字符串
    /// <summary>
    /// Maps an item id to an icon path. Ids 1002 and 1051 each have one icon, and 1001 picks one of
    /// three coin icons by amount; e.g. 3000 falls in the over-2000, up-to-4000 band and gets
    /// sp_jinbi_2. Other ids, or coins above 6000, leave the path empty.
    /// </summary>
    public string getIconStr(int type, int nums)
    {
        MyDebug.Log(type);
        string str = string.Empty;
        if (type == 1002)
        {
            str = "Texture/UI_image/7tian/7_jiangli_2";
        }
        else if (type == 1051)
        {
            str = "Texture/UI_image/7tian/7_jiangli_3";
        }
        else if (type == 1001)
        {
            if (nums <= 2000)
            {
                str = "Texture/UI_image/shop/sp_jinbi_1";
            }
            else if (nums <= 4000)
            {
                str = "Texture/UI_image/shop/sp_jinbi_2";
            }
            else if (nums <= 6000)
            {
                str = "Texture/UI_image/shop/sp_jinbi_3";
            }
        }
        return str;
    }

    /// <summary>
    /// Returns the label prefix for id 1001, 1002 or 1051, or an empty string for any other id; the
    /// caller appends the amount.
    /// </summary>
    public string getNumStr(string item)
    {
        int type = getItemInfos(item).id;
        string numStr = string.Empty;
        if (type == 1001)
        {
            numStr = "金币*";
        }
        else if (type == 1002)
        {
            numStr = "奖券*";
        }
        else if (type == 1051)
        {
            numStr = "寒冰炮*";
        }
        return numStr;
    }
    
    /// <summary>
    /// Splits on '-' into tp, id, nums and ex in that order, e.g. "1-1001-2000-0" gives id 1001 and
    /// nums 2000. Fewer than four parts or a non-integer part throws, and the catch rethrows it to
    /// the caller.
    /// </summary>
    public ItemStruct getItemInfos(string itemInfos)
    {
        ItemStruct itemStruct = new ItemStruct();
        try
        {
            string[] tArray = itemInfos.Split('-');
            string tp = tArray[0];
            string id = tArray[1];
            string nums = tArray[2];
            string ex = tArray[3];
            itemStruct.tp = int.Parse(tp);
            itemStruct.id = int.Parse(id);
            itemStruct.nums = int.Parse(nums);
            itemStruct.ex = int.Parse(ex);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return itemStruct;
    }
    #endregion
}
