/*
 * Runs the lobby screen. On Start it hands HallControl delegates for refreshing labels, popping
 * dialogs and re-running InitUI and PlayUIAnimation. It then fills the top bar from
 * UserBaseInfoControl's cached values and plays an entrance animation: InitUI pushes each panel
 * away from its resting place, and PlayUIAnimation tweens each one back. After that it schedules
 * one startup popup, either the activity page or the sign-in check, and asks the server for fresh
 * user data. The dim Mask object is shared by the chat slide-out and the startup popups, and each
 * of those popups hides it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Spine.Unity;
using Net;
using Engine;
using System;
using MyProto;

public class HallView : ViewBase<HallView>
{
    /// <summary>
    /// Static, so the value outlives this view across scene loads; within this class only
    /// OnClickShop writes it.
    /// </summary>
    public static int m_Shop_Type = 1;                      //点击打开的商城方式的类型 1点击打开的绿钻 2.点击打开的金币界面

    public GameObject m_TopLeft;                            //上半部界面的组件
    public GameObject m_Top;
    public GameObject m_TopRight;

    public GameObject m_Left;                               //中间界面的组件
    public GameObject m_Mid;
    public GameObject m_Right;

    public GameObject m_BottomLeft;                         //下半部界面的组件
    public GameObject m_Bottom;
    public GameObject m_BottomRight;

    /// <summary>
    /// InitUI and PlayUIAnimation touch every entry, so each slot must be assigned; the array
    /// length also sets how many staggered pop-ins run.
    /// </summary>
    public GameObject[] m_BottomBtn = new GameObject[7];    //下半部7个按钮

    public GameObject UICanvas;                             //大厅Canvas

    public GameObject UiViews;                              //主界面UI容器

    public GameObject SecPageCanvas;                        //推送处理容器

    public GameObject TrdPageCanvas;                        //PMD第三层UI容器

    public GameObject Mask;

	///名字
	public Text m_labName;
	///金币
	public Text m_labCoin;
	///绿钻
	public Text m_labDiamond;
    ///奖券
    public Text m_labTicket;
    ///Vip图片
    public Image m_picVip;
    ///玩家头像图片
    public Image m_Avatar;

    ///首冲按钮
    public Button m_FirstChargeBtn;
    ///每日礼物按钮
    public  Button m_EveryDayGiftBtn;
    ///兑换按钮
    public Button m_ExchangeBtn;
    ///小游戏按钮
    public Button m_SmallGameBtn;
    //客服按钮
    public Button m_CustomerBtn;

    private int m_iVipLv;
    private long m_iExp;
    private int m_iLv;
    private int m_iNeedExp;
    /// <summary>
    /// True while the chat panel is slid out; onClickChat flips it and slides by +415 or -415, so
    /// the flag and the panel position stay paired.
    /// </summary>
    private bool m_isSwitchChat = false;

    public Text m_OnlineNum;//在线人数

    public GameObject m_MailRed;//邮件状态
    
    public Text m_Test;//测试

    /// <summary>
    /// Static, so the one-time user and avatar setup in InitView runs once per application run, not
    /// once per hall visit; later visits skip straight to the button and animation setup.
    /// </summary>
    private static bool m_IsInitView = false;

    void Awake()
    {
        // When the fishing loader has flagged a disconnect, the hall starts loading MainGame again
        // at once; LoadMainGame then skips the room-entry request and clears the flag.
        if (LoadMainGame.m_isDisConn)
        {
            SceneManager.Instance.LoadSceneAsync("MainGame");
        }
    }

    void Start()
    {
        //加载控制层
        //主模块控制器
        HallManager.Instance.getInfos();
        // Init runs before the delegates are attached; they give HallControl this view's methods
        // for refreshing, dialogs and the entrance animation.
        ControlsBase<HallControl>.Instance.Init();
        ControlsBase<HallControl>.Instance.RefreshViewCallback = this.RefreshView;
        ControlsBase<HallControl>.Instance.PopSecPageDialog = this.onClickSecPage;
        ControlsBase<HallControl>.Instance.PopRewardDialog = this.popReward;
        ControlsBase<HallControl>.Instance.InitUiView = this.InitUI;
        ControlsBase<HallControl>.Instance.PlayUIAnimation = this.PlayUIAnimation;
        ControlsBase<HallControl>.Instance.PopTipsDialog = this.popTipsDialog;
        //领奖控制器
        ControlsBase<AlmsControl>.Instance.Init();

        InitView();
        AudioManager.StopAudio("BenzBMW/benchi_loop");
        

        ControlsBase<NewCommerTaskControl>.Instance.InitDoTaskData();

    }

    /// <summary>
    /// PMD测试数据
    /// </summary>
    private void PlayPmd()
    {
        //恭喜<color=#30daff>{0}</color>在关卡<color=#05d96e>{1}</color>捕获<color=#ea242b>{2}</color>,获得<color=#fdff33>{3}</color>金币
        string str = "5|恭喜|<color=#30daff>雪花女神龙</color>在关卡<color=#05d96e>万年神龟</color>捕获<color=#ea242b>孙大圣</color>,获得<color=#fdff33>450000</color>金币";
        // Sample banner in the pipe-separated form that PMD parses: a VIP value, a second field,
        // then the rich-text message.
        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_GETPMDINFOS.ToString(), str);
    }

    void Update()
    {

        
    }

    void OnDestroy()
    {
        // Detaches HallControl's event listeners when the hall object is destroyed.
        ControlsBase<HallControl>.Instance.RemoveEventListener();
    }

    /// <summary>
    /// 初始化UI信息
    /// </summary>
    void InitUI()
    {
        //设置动画起始位置
        m_TopLeft.transform.localPosition += new Vector3(0, 100f, 0);
        m_Top.transform.localPosition += new Vector3(0, 100f, 0);
        m_TopRight.transform.localPosition += new Vector3(0, 100f, 0);

        // Every offset here is relative except m_Left, which is set absolutely; PlayUIAnimation
        // moves it +60, so it ends at x = -1055. The others return by exactly the opposite
        // amounts: top -100, mid -350, right -150, bottom +150, bottom-right +200. Because the
        // offsets add up, each InitUI call must be followed by PlayUIAnimation, or the panels
        // drift further on every call.
        m_Left.transform.localPosition = new Vector3(-1115,0);
        m_Mid.transform.localPosition += new Vector3(350, 0f, 0);
        m_Right.transform.localPosition += new Vector3(150, 0f, 0);

        m_Bottom.transform.localPosition -= new Vector3(0, 150f, 0);
        m_BottomRight.transform.localPosition -=new Vector3(0, 200f, 0);

        //获取对象下所有Image组件
        Image[] picList = m_Mid.GetComponentsInChildren<Image>();
        for (int i = 0; i < picList.Length; i++)
        {
            // Only alpha matters here: 0 hides each image until PlayUIAnimation fades it to 1 over
            // 0.33 s.
            picList[i].color = new Color(255, 255, 255, 0);
        }

        SkeletonAnimation[] lizList = m_Mid.GetComponentsInChildren<SkeletonAnimation>();
        for (int i = 0; i < lizList.Length; i++)
        {
            // Spine skeletons are not covered by the Image loop, so their alpha is zeroed
            // separately.
            lizList[i].skeleton.a = 0;
        }

        //缩放按钮大小
        foreach (GameObject go in m_BottomBtn)
        {
            // Zero scale hides the bottom buttons until the staggered pop-in.
            go.transform.localScale = new Vector3(0f, 0f, 0f);
        }
    }
    public void PlayUIAnimation()
    {
        AudioManager.StopBGM();
        AudioManager.PlayBGM(AudioDefine.HALL_BG);
        AudioManager.StopAudio("WaveBackground");
        //上部
        m_TopLeft.transform.DOBlendableLocalMoveBy(new Vector3(0f, -100f, 0f), 0.4f);
        m_Top.transform.DOBlendableLocalMoveBy(new Vector3(0f, -100f, 0f), 0.4f);
        m_TopRight.transform.DOBlendableLocalMoveBy(new Vector3(0f, -100f, 0f), 0.4f);
        
        //中部
        m_Left.transform.DOBlendableLocalMoveBy(new Vector3(60f, 0f, 0f), 0.4f);
        m_Right.transform.DOBlendableLocalMoveBy(new Vector3(-150f, 0, 0), 0.4f);

        //下部
        m_BottomRight.transform.DOBlendableLocalMoveBy(new Vector3(0f, 200f, 0f), 0.4f);

        //透明度显示
        DOTween.Sequence().AppendInterval(0.17f).AppendCallback(() => {

            // Runs 0.17 s into the sequence. Images and skeletons fade in until 0.50 s, while the
            // appended 350 px slide of the middle panel runs from 0.17 s to 0.67 s.
            Image[] picList = m_Mid.GetComponentsInChildren<Image>();
            foreach (Image item in picList)
            {
                item.DOColor(new Color(255, 255, 255, 1f), 0.33f);
            }

            SkeletonAnimation[] lizList = m_Mid.GetComponentsInChildren<SkeletonAnimation>();
            foreach (SkeletonAnimation item in lizList)
            {
                // Tweens the skeleton's alpha from its current 0 to 1 through getter and setter
                // lambdas.
                DOTween.To(() => item.skeleton.a, x => item.skeleton.a = x, 1, 0.33f);
            }
        }).Append(m_Mid.transform.DOBlendableLocalMoveBy(new Vector3(-350, 0f, 0f), 0.5f));

        // The bottom buttons start popping in only after the bottom bar's 0.4 s slide has
        // finished.
        DOTween.Sequence().Append(m_Bottom.transform.DOBlendableLocalMoveBy(new Vector3(0f, 150f, 0f), 0.4f)).AppendCallback(() => {

            DOTween.Sequence().AppendCallback(() =>
            {
                for (int i = 0; i < m_BottomBtn.Length; i++)
                {
                    // Button i starts after i × 0.08 s and runs four 0.14 s scale steps (1.25,
                    // 0.9, 1.15, 1), 0.56 s in total. With seven buttons the last one starts at
                    // 0.48 s and settles 1.04 s after the bar lands.
                    DOTween.Sequence().AppendInterval(i * 0.08f).Append(m_BottomBtn[i].transform.DOScale(new Vector3(1.25f, 1.25f, 1.25f), 0.14f)).Append(m_BottomBtn[i].transform.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.14f)).Append(m_BottomBtn[i].transform.DOScale(new Vector3(1.15f, 1.15f, 1.15f), 0.14f)).Append(m_BottomBtn[i].transform.DOScale(new Vector3(1f, 1f, 1f), 0.14f));
                }
            });
        });
    }
    
    /// <summary>
    /// 初始化界面信息
    /// </summary>
    public void InitView()
    {
        if (!m_IsInitView)
        {
            m_IsInitView = true;
            MyProto.UserInfo userInfo = new MyProto.UserInfo();
            userInfo.HeadId = 1;
            userInfo.VipLv = 1;
            userInfo.Lv = 1;
            userInfo.Exp = 10;
            userInfo.Name = ControlsBase<UserBaseInfoControl>.Instance.GetName();
            userInfo.Coins = ControlsBase<UserBaseInfoControl>.Instance.GetCoins();
            userInfo.IndianaCards = ControlsBase<UserBaseInfoControl>.Instance.GetIndianaCards();
            userInfo.RechargeAmount = 0;

            AsyncImageDownload.Instance.Init();// 初始化异步下载
            // A non-empty head URL takes priority and is downloaded asynchronously into m_Avatar;
            // otherwise a bundled portrait sprite is loaded.
            if (!string.IsNullOrEmpty(ControlsBase<UserBaseInfoControl>.Instance.getHeadUrl()))
            {
                AsyncImageDownload.Instance.SetAsyncImage(ControlsBase<UserBaseInfoControl>.Instance.getHeadUrl(), m_Avatar);
            }
            else
            {
                // A portrait id of 0 or less is stored back as 1, so the path below ends in
                // touxiang1; an id of 3 would load touxiang3.
                if (ControlsBase<UserBaseInfoControl>.Instance.getPortraitId() <= 0)
                {
                    ControlsBase<UserBaseInfoControl>.Instance.setPortraitId(1);
                }
                
                Sprite avatar = ResourcesLoad.Load("Texture/UI_image/public/touxiang" + ControlsBase<UserBaseInfoControl>.Instance.getPortraitId(), typeof(Sprite)) as Sprite;
                // If the sprite is missing, both the cached avatar and m_Avatar keep their
                // previous images.
                if (avatar)
                {
                    ControlsBase<UserBaseInfoControl>.Instance.setAvatar(avatar);
                    m_Avatar.sprite = avatar;
                }

            }
			
        }

        // A switch value of 0 shows the customer-service button; any other value hides it.
        if (ControlsBase<UserBaseInfoControl>.Instance.getCustomerSwitch() == 0)
        {
            m_CustomerBtn.gameObject.SetActive(true);
        }
        else
        {
            m_CustomerBtn.gameObject.SetActive(false);
        }
        InitUI();
        // The panels move 0.5 s after being offset. Invoke finds methods by name string, so
        // renaming PlayUIAnimation, onOpenActivity or delayFunction breaks these calls without a
        // compile error.
        Invoke("PlayUIAnimation", 0.5f);
        // The activity page opens only when the first-login flag and the review switch both equal
        // 1; otherwise the sign-in check runs. Either one fires at 1.5 s.
        if (ControlsBase<UserBaseInfoControl>.Instance.getFirstLoginIn() == 1 && ControlsBase<UserBaseInfoControl>.Instance.getShenheSwitch() == 1)
        {
            Invoke("onOpenActivity", 1.5f);
        }
        else
        {
            //打开7日签到界面
            Invoke("delayFunction", 1.5f);
        }

        //确保能够收到大厅的信息
        RequestUserInfosMsg msg = new RequestUserInfosMsg();
        msg.setInfo(0);
        msg.setData();
        // Requests fresh user data from the server, while RefreshView below paints the locally
        // cached values at once instead of waiting for the reply.
        NetworkMsgManager.Instance.sendMsg(msg);

       
        
        RefreshView();

        setSceneAndroid(1);
    }

    public void setSceneAndroid(int type)
    {
        // Acts only when the analytics flag is on: it fetches the current Unity activity and calls
        // its Java setScene(int); the using blocks release the Java references afterwards.
        if (YoumengCount.isOpenYM)
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("setScene", type);
                }
            }
        }
        MyDebug.Log(string.Empty);
    }

    private void delayFunction()
    {
        // A value of 0 means not signed today, so the sign-in dialog opens and hides the mask;
        // otherwise the mask is hidden directly.
        if (ControlsBase<UserBaseInfoControl>.Instance.getTodayAreadySign() == 0)
        {
            Invoke("onPopSign", 0f);
        }
        else
        {
            Mask.gameObject.SetActive(false);
        }
    }

    private void onOpenNewGuild()
    {
        onClickSecPage("Prefab/NoviceGuild/NoviceGuildone");
        if (Mask != null)
        {
            Mask.GetComponent<Image>().DOFade(0f, 0f);
            Mask.gameObject.SetActive(false);
        }
    }

    private void onOpenActivity()
    {
        GameObject secPageCanvas = null;
        // Scene tag 4 uses the in-game dialog container, and other scenes use SecPageCanvas. Both
        // are found by name; if neither exists, no page is created, but the mask is still hidden.
        if (SceneManager.Instance.SceneTag == 4)
        {
            secPageCanvas = GameObject.Find("Game_Dialog");
        }
        else
        {
            secPageCanvas = GameObject.Find("SecPageCanvas");
        }
        if (secPageCanvas != null)
        {
            GameObject current = GameObject.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Activity/activity"), Vector3.zero, Quaternion.identity);
            secPageCanvas.SetActive(true);
            current.SetActive(true);
            current.transform.SetParent(secPageCanvas.transform, false);
            // Awake of an active prefab has already run by this point, so ActivityViews can only
            // see this ToggleType from Start or later.
            current.GetComponent<ActivityViews>().ToggleType = 1;
        }

        if (Mask != null)
        {
            // A zero-duration fade sets alpha to 0 immediately, so the next chat opening fades up
            // from transparent.
            Mask.GetComponent<Image>().DOFade(0f, 0f);
            Mask.gameObject.SetActive(false);
        }
    }

    private void onPopSign()
    {
        onClickSecPage("Prefab/7_days/Sign");
        if (Mask != null)
        {
            Mask.GetComponent<Image>().DOFade(0f, 0f);
            Mask.gameObject.SetActive(false);
        }
    }

    public void RefreshView()
    {
        // Every label and flag comes from UserBaseInfoControl's cached values; the numbers are
        // turned into text by concatenating them onto "".
        m_labName.text = ControlsBase<UserBaseInfoControl>.Instance.GetName();
        m_labCoin.text = "" + ControlsBase<UserBaseInfoControl>.Instance.GetCoins();
        m_labDiamond.text = "" + ControlsBase<UserBaseInfoControl>.Instance.GetDiamond();
        m_labTicket.text = "" + ControlsBase<UserBaseInfoControl>.Instance.GetIndianaCards();
        m_iVipLv = ControlsBase<UserBaseInfoControl>.Instance.GetVipLv();

        m_OnlineNum.text = "在线:" + ControlsBase<UserBaseInfoControl>.Instance.getUserCount();
        // A mail state of 0 shows the red dot; any other value hides it.
        if (ControlsBase<UserBaseInfoControl>.Instance.getMailRed() == 0)
        {
            m_MailRed.SetActive(true);
        }
        else
        {
            m_MailRed.SetActive(false);
        }
        m_iLv = ControlsBase<UserBaseInfoControl>.Instance.GetLv();
        m_iExp = ControlsBase<UserBaseInfoControl>.Instance.GetExp();


        int i = ControlsBase<UserBaseInfoControl>.Instance.getFirstRechargeFinish();
        // A first-recharge value of exactly 10 counts as finished: the first-charge button hides,
        // and the daily-gift button shows only while its state is 0. Any other value shows
        // first-charge and hides daily-gift.
        if (ControlsBase<UserBaseInfoControl>.Instance.getFirstRechargeFinish() == 10)
        {
            this.m_FirstChargeBtn.gameObject.SetActive(false);
            if (ControlsBase<UserBaseInfoControl>.Instance.getDayGiftState() == 0)
            {
                this.m_EveryDayGiftBtn.gameObject.SetActive(true);
            }
            else
            {
                this.m_EveryDayGiftBtn.gameObject.SetActive(false);
            }

        }
        else
        {
            this.m_FirstChargeBtn.gameObject.SetActive(true);
            this.m_EveryDayGiftBtn.gameObject.SetActive(false);
        }

        //夺宝开关
        if (ControlsBase<UserBaseInfoControl>.Instance.getDuobaoSwitch() == 1)
        {
            // Switch 1 keeps the exchange button visible but stops its image catching clicks, and
            // switch 2 hides it. Other values change nothing, and no branch ever restores the
            // button.
            m_ExchangeBtn.GetComponent<Image>().raycastTarget = false;
        }
        else if (ControlsBase<UserBaseInfoControl>.Instance.getDuobaoSwitch() == 2)
        {
            m_ExchangeBtn.gameObject.SetActive(false);
        }

        //砸蛋开关
        if (ControlsBase<UserBaseInfoControl>.Instance.getEggSwitch() == 1)
        {
            // The same three-way rule applies to the egg switch and the small-game button.
            m_SmallGameBtn.GetComponent<Image>().raycastTarget = false;
        }
        else if (ControlsBase<UserBaseInfoControl>.Instance.getEggSwitch() == 2)
        {
            m_SmallGameBtn.gameObject.SetActive(false);
        }
        // Re-applies the avatar on every refresh, passing the URL, target image and portrait id
        // together.
        ControlsBase<UserBaseInfoControl>.Instance.setAvatarImgUrl(ControlsBase<UserBaseInfoControl>.Instance.getHeadUrl(), m_Avatar, ControlsBase<UserBaseInfoControl>.Instance.getPortraitId());

    }
    /// <summary>
    /// 聊天界面按钮点击事件
    /// </summary>
    public void onClickChat()
    {
        // Opening slides the left chat panel 415 px right over 0.23 s and fades the mask to 0.7.
        // Since m_Left rests at x = -1055 after the entrance animation, the open panel sits at x =
        // -640.
        if (m_isSwitchChat == false)
        {
            m_isSwitchChat = true;
            m_Left.transform.DOBlendableLocalMoveBy(new Vector3(415f, 0f, 0f), 0.23f);
            Mask.gameObject.SetActive(true);
            Mask.GetComponent<Image>().DOFade(0.7f, 0.23f);
        }
        else
        {
            m_isSwitchChat = false;
            m_Left.transform.DOBlendableLocalMoveBy(new Vector3(-415f, 0f, 0f), 0.23f);

            // The mask is deactivated only after its fade finishes, so the fade-out stays visible.
            DOTween.Sequence().Append(Mask.GetComponent<Image>().DOFade(0f, 0.23f)).AppendCallback(() => Mask.gameObject.SetActive(false));
        }
    }
     


    public void onClickSecPage(string path)
    {
        // Every popup goes through PopDialogControl; this method is also the PopSecPageDialog
        // delegate handed to HallControl.
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog(path);

    }

    public void OnClickOnce(string path)
    {
        if(string.IsNullOrEmpty(path))
        {
            return;
        }
        // Skips duplicates by name, because Unity names instances as the prefab name plus
        // "(Clone)": "Prefab/7_days/Sign" is looked up as "Sign(Clone)". Transform.Find with a
        // plain name searches only the direct children of SecPageCanvas.
        string[] arr = path.Split('/');
        string str2 = arr[arr.Length-1] + "(Clone)";
        if(SecPageCanvas.transform.Find(str2) != null)
        {
            return;
        }

        ControlsBase<PopDialogControl>.Instance.popSecPageDialog(path);
    }


    public void popReward(string data,string content, PopDialogControl.Callback func = null)
    {
        ControlsBase<PopDialogControl>.Instance.popReward(data, content, func);
    }

    public void popTipsDialog(string data, PopDialogControl.Callback func)
    {
       ControlsBase<PopDialogControl>.Instance.popTipsDialog(data, func, null, false);
    }

    /// <summary>
    /// PMD
    /// </summary>
    public void PMD(string data)
    {
        // Only the empty string returns early; the data is pipe-separated and must have at least
        // three fields.
        if(data == string.Empty)
        {
            return;
        }

        string[] dataList = data.Split('|');
        //数据不完整
        if (dataList.Length < 3)
        {
            return ;
        }

        GameObject res = GameObject.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Public/newPMD"), Vector3.zero, Quaternion.identity);

        if (res != null)
        {
            res.SetActive(true);
            res.transform.SetParent(TrdPageCanvas.transform, false);
            // Field 0 becomes the VIP text and field 2 the message, while field 1 is ignored. For
            // the PlayPmd sample, "5" is the VIP value and the coloured capture text is the
            // message.
            res.GetComponent<PMDView>().m_VipLv.text = dataList[0];
            res.GetComponent<PMDView>().m_Text2.text = dataList[2];
            res.GetComponent<PMDView>().Init();
        }
    }

    public void onClickHightGame()
    {
        // Only sends the enter-room request; no scene change happens here.
        ControlsBase<HallControl>.Instance.SendCanEnterRoomMsg();
    }

    public void onClickMainGame()
    {
        SceneManager.Instance.LoadSceneAsync("MainGame");
        ControlsBase<UserBaseInfoControl>.Instance.setEnterRoomType(1);
    }
    public void onClickGames()
    {
    }

    public void OnClickShop(int type)
    {
        // Only stores the requested shop page in the static field for other code to read.
        m_Shop_Type = type;
    }
}
