/*
 * Runs a 16-cell lucky wheel. onClickLottery spends one remaining try, picks a random target cell
 * and starts the spin. Update then steps a highlight around m_RewardBg at a changing interval
 * until it stops on the target after at least three laps. GetReward ends the spin with an effect,
 * a message line in m_Layout, a reward dialog and hall events, and restarts the music two seconds
 * later unless a new spin has begun. LuckyWheelControl holds the try count and bonus, RefreshView
 * shows them, and ClickClose restores the hall view when the wheel was opened from the hall.
 */
using System;
using Engine;
using UnityEngine;
using Spine;
using DG.Tweening;
using UnityEngine.UI;

public class LuckyWheelViews : MonoBehaviour
{
    [HideInInspector]
    public int m_BackViewInd = 0;     // 0大厅，1游戏内打开

    private bool isLottery = false;
    private int startTag = 0;
    private int showTag = 0;
    private int lastTag = 0;
    private float interval = 0.45f;      // 间隔
    private float deltaTime = 0.0f;
    /// <summary>
    /// Laps completed in the current spin, counted each time showTag wraps from 15 to 0.
    /// </summary>
    private float round = 0;
    /// <summary>
    /// rotateCount counts every step of the spin. m_RotateCount counts only steps whose highlight
    /// sprite loaded, and it drives the sounds and the early speed-up.
    /// </summary>
    private int rotateCount = 0;
    private int m_RandId;
    private int totalRotateCount;
    private int m_RotateCount;
    public UnityEngine.UI.Image[] m_RewardBg = new UnityEngine.UI.Image[16];
    public UnityEngine.UI.Image[] m_RewardIcon = new UnityEngine.UI.Image[16];
    public UnityEngine.UI.Text[] m_RewardNum = new UnityEngine.UI.Text[16];
    public UnityEngine.UI.Text m_LastCount;
    public UnityEngine.UI.Text m_TotalBonus;
    public UnityEngine.UI.GridLayoutGroup m_Layout;
    public Spine.Unity.SkeletonAnimation m_Stick;
    public GameObject m_Mask;
    public UnityEngine.UI.Button m_LotteryBtn;
    // Use this for initialization
    void Start()
    {
        ControlsBase<LuckyWheelControl>.Instance.Init();
        ControlsBase<LuckyWheelControl>.Instance.InitEventListener();
        Init();
        AudioManager.StopAudio("WaveBackground");
        AudioManager.PlayBGM("Lucky");
    }

    // Update is called once per frame
    void Update()
    {
        // Frame time builds up until a step is due. After any due tick, spinning or not, deltaTime
        // restarts at 0.
        deltaTime += Time.deltaTime;
        if (deltaTime < interval)
        {
            return;
        }
        if (isLottery)
        {
            Sprite shine = ResourcesLoad.Load<Sprite>("Texture/UI_image/lucky/xy6_wupindi_h");
            if (shine != null)
            {
                m_RewardBg[showTag].sprite = shine;
                // Steps 1 and 2 play benz_run_1 and benz_run_2; later steps play benz_run_3.
                if(m_RotateCount <= 1)
                {
                    AudioManager.PlayEffectAudio("benz_run_" + (m_RotateCount + 1), false, false);
                }
                if(m_RotateCount >= 2)
                {
                    AudioManager.PlayEffectAudio("benz_run_3", false, false);
                }
                m_RotateCount++;
            }
            // Dims the cell behind the highlight, wrapping from cell 0 back to 15.
            lastTag = showTag - 1;
            if (lastTag < 0)
            {
                lastTag = 15;
            }
            Sprite unShine = ResourcesLoad.Load<Sprite>("Texture/UI_image/lucky/xy6_wupindi_l");
            if (unShine != null)
            {
                if (lastTag >= 0)
                {
                    m_RewardBg[lastTag].sprite = unShine;
                }
            }
            rotateCount++;
            // The first four steps cut the interval by 0.1 each, from 0.45 to about 0.05. Once
            // rotateCount reaches 70% of totalRotateCount plus 5, each step adds 0.02. Example:
            // m_RandId 10 gives totalRotateCount 58, so steps 46 to 59 slow down and end near 0.33
            // s.
            if(m_RotateCount <= 4)
            {
                interval -= 0.1f;
            }
            if (rotateCount >= totalRotateCount * 0.7f + 5)
            {
                interval += 0.02f;
            }
            // The check runs before showTag advances and showTag starts at 0, so the spin stops
            // after totalRotateCount + 1 steps. The stopped cell stays highlighted until the next
            // RefreshView.
            if (round >= 3 && showTag == m_RandId)      // 3圈之后随机停止
            {
                AudioManager.PlayEffectAudio("benz_pdkj", false, false);
                isLottery = false;
                GetReward();
            }
            showTag++;
            if (showTag >= 16)
            {
                showTag = 0;
                round++;
            }
        }
        deltaTime = 0;
    }
    /// <summary>
    /// 数据初始化
    /// </summary>
    private void Init()
    {
        // Each opening resets the control to 5 tries and a bonus of 99999, then clears the message
        // list, keeping only the transform named layout.
        ControlsBase<LuckyWheelControl>.Instance.setLastCount(5);
        ControlsBase<LuckyWheelControl>.Instance.setTotalBonus(99999);
        RectTransform[] tranList = m_Layout.GetComponentsInChildren<RectTransform>();
        foreach (RectTransform tran in tranList)
        {
            if (tran.name != "layout")
            {
                MonoBehaviour.Destroy(tran.gameObject);
            }
        }
        RefreshView();
    }
    private void RefreshView()
    {
        foreach (Image bg in m_RewardBg)
        {
            Sprite unShine = ResourcesLoad.Load<Sprite>("Texture/UI_image/lucky/xy6_wupindi_l");
            if (unShine != null)
            {
                bg.sprite = unShine;
            }
        }
        m_LastCount.text = "剩余次数: " + ControlsBase<LuckyWheelControl>.Instance.getLastCount();
        m_TotalBonus.text = "" + ControlsBase<LuckyWheelControl>.Instance.getTotalBonus();
        // RefreshView also runs in the spin callback, so the button is disabled as soon as the
        // last try is spent.
        if (ControlsBase<LuckyWheelControl>.Instance.getLastCount() <= 0)
        {
            m_LotteryBtn.interactable = false;
        }
    }
    public void onClickRecharge()
    {
        // The hall state is restored before this view is destroyed and the shop page opened.
        ClickClose();
        MonoBehaviour.Destroy(this.gameObject);
        ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Shop/shop");

    }
    /// <summary>
    /// 领取奖励
    /// </summary>
    public void onClickLottery()
    {
        if (ControlsBase<LuckyWheelControl>.Instance.getLastCount() > 0)
        {
            AudioManager.PlayEffectAudio("jubaopen_stop", false, false);
            AudioManager.StopBGM();
            // The mask stays up for the whole spin; GetReward hides it.
            m_Mask.SetActive(true);
            m_Stick.state.SetAnimation(0, "run", false);
            // The try is spent and the spin state is reset only after 0.5 s, while the stick plays
            // run.
            Sequence delayPlayAnim = DOTween.Sequence().AppendInterval(0.5f);
            delayPlayAnim.AppendCallback(delegate
            {
                ControlsBase<LuckyWheelControl>.Instance.setLastCount(ControlsBase<LuckyWheelControl>.Instance.getLastCount() - 1);
                RefreshView();
                // The int Range excludes its max, so the result is 0-15.
                m_RandId = UnityEngine.Random.Range(0, 16);
                MyDebug.Log(m_RandId);
                isLottery = true;
                round = 0;
                rotateCount = 0;
                interval = 0.45f;
                // Three full laps (48 steps) plus the distance from cell 0 to the target; Update
                // uses this to find the slow-down point.
                totalRotateCount = 48 + m_RandId;
                showTag = startTag;
                m_RotateCount = 0;
            });

        }
        else
        {
            MyDebug.Log("剩余次数不足!");
            ControlsBase<HallControl>.Instance.PopTipsDialog("剩余次数不足,无法抽奖", null);
        }
    }
    private void GetReward()
    {
        m_Mask.SetActive(false);     

        GameObject item = MonoBehaviour.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Effect/Interface/xunyun_six/zhongjiang_01"), Vector3.zero, Quaternion.identity);
        // The win effect sits on the target cell and is destroyed after 5 seconds.
        item.transform.SetParent(m_RewardBg[m_RandId].transform, false);
        item.transform.localPosition = new Vector3(0,0,0);
        MonoBehaviour.Destroy(item, 5f);

        GameObject obj = MonoBehaviour.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Lucky/content"), Vector3.zero, Quaternion.identity);
        obj.transform.SetParent(m_Layout.transform, false);
        // The message text and the reward string 1-10001-5000-0, used for the dialog and for
        // HALL_ITEM_GET, are the same whichever cell was hit.
        obj.GetComponent<Text>().text = "恭喜!<color=#00FF00FF>"+ ControlsBase<UserBaseInfoControl>.Instance.GetName() + "</color>获得20%彩金彩金<color=#fdff33>5000</color>";


        ControlsBase<HallControl>.Instance.PopRewardDialog("1-10001-5000-0", "恭喜您，运气爆棚中大奖了！",null);
        Engine.EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), "1-10001-5000-0");
        Engine.EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(),null);
        // Invoked by name, so PlayBGM must keep that name.
        Invoke("PlayBGM", 2f);
    }
    public void PlayBGM()
    {
        // Skipped when another spin started during the 2 s delay, since onClickLottery stopped the
        // music.
        if(!isLottery)
        {
            AudioManager.PlayBGM("Lucky");
        }
    }

    public void ClickClose()
    {
        // Only hall mode does anything: it rebuilds the hall UI, switches to the hall music and
        // starts the hall UI animation 0.17 s later. ClickClose does not destroy this object
        // itself.
        if (m_BackViewInd == 0)
        {
            ControlsBase<HallControl>.Instance.InitUiView();
            AudioManager.StopBGM();
            AudioManager.PlayBGM(AudioDefine.HALL_BG);
            Sequence delayPlayAnim = DOTween.Sequence().AppendInterval(0.17f);
            delayPlayAnim.AppendCallback(delegate
            {
                ControlsBase<HallControl>.Instance.PlayUIAnimation();
            });
        }

    }
    
}
