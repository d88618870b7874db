/*
 * Shows a six-level reward panel of shells backed by LotteryControls. Start registers Lottery as
 * that controller's Lottery callback, opens level 1, and then jumps to the level that matches the
 * current score through gotoLevel. RefreshView is the one place that rebuilds the six reward items
 * for a level, replays the staggered shell-opening tweens and updates the progress bar through
 * RefreshScore; the toggles reach it through onToggleBtn. getLottery checks the score or fish
 * count against the current level's thresholds and then redirects, shows a tip, or claims and
 * destroys the panel. Levels are 1-based in m_Tag but 0-based in m_LotteryData and m_ToggleList.
 */
using System;
using Engine;
using UnityEngine;
using Spine;
using DG.Tweening;
using UnityEngine.UI;

public class LotteryViews : MonoBehaviour
{
    [HideInInspector]
    public int m_BackViewInd = 0;     // 0大厅，1游戏内打开
    public GameObject m_slider;
    public Text m_slider_num;
    /// <summary>
    /// Six slots, one per reward item. RefreshView refills these three arrays each time it rebuilds
    /// the items, and its delayed reveal callbacks read them later.
    /// </summary>
    private Spine.Unity.SkeletonAnimation[] m_Shell = new Spine.Unity.SkeletonAnimation[6];
    private Image[] imageType = new Image[6];
    private Text[] textType = new Text[6];
    public GameObject m_Mask;
    public HorizontalLayoutGroup m_Layout;
    private int lotteryMoney;
    /// <summary>
    /// Current level, 1-based, so it reads entry m_Tag - 1 of m_LotteryData. It starts at 0, so the
    /// first RefreshView(1) from Start is not skipped by the same-tag check.
    /// </summary>
    private int m_Tag;
    public Toggle[] m_ToggleList;
    // Use this for initialization
    void Start()
    {
        lotteryMoney = 7758258;
        AudioManager.PlayEffectAudio("ShellBg", false, false);
        ControlsBase<LotteryControls>.Instance.Init();
        ControlsBase<LotteryControls>.Instance.Lottery = Lottery;
        RefreshView(1);
        gotoLevel();
        // After gotoLevel has run, the last toggle and level are selected when the score is above
        // the last entry's jifen.
        if (ControlsBase<LotteryControls>.Instance.getLotteryScore() > ControlsBase<LotteryControls>.Instance.m_LotteryData[ControlsBase<LotteryControls>.Instance.m_LotteryData.Count - 1].jifen)
        {
            m_ToggleList[ControlsBase<LotteryControls>.Instance.m_LotteryData.Count - 1].isOn = true;
            RefreshView(ControlsBase<LotteryControls>.Instance.m_LotteryData.Count);
        }
    }
	//自动跳转到化对应的宝箱界面
    public void gotoLevel()
    {
        // Entry i covers scores from its own jifen up to the next entry's jifen; on a match the
        // toggle i is switched on and level i + 1 is shown. Example: with jifen values 0, 100, 300
        // and a score of 150, the match is at i = 1, which selects toggle 1 and level 2. Entry 0
        // is not tested, so a score below entry 1 leaves the level unchanged.
        for (int i = 1; i < ControlsBase<LotteryControls>.Instance.m_LotteryData.Count - 1; i++)
        {
            int num = ControlsBase<LotteryControls>.Instance.getLotteryScore();
            if (ControlsBase<LotteryControls>.Instance.m_LotteryData[i + 1].jifen > num && num >= ControlsBase<LotteryControls>.Instance.m_LotteryData[i].jifen)
            {
                m_ToggleList[i].isOn = true;
                RefreshView(1 + i);
            }
        }
        // Level 6 has no upper bound, so any score at or above entry 5 selects it. Entry 5 is read
        // directly, so m_LotteryData needs at least six entries.
        if (ControlsBase<LotteryControls>.Instance.getLotteryScore() >= ControlsBase<LotteryControls>.Instance.m_LotteryData[5].jifen)
        {
            m_ToggleList[5].isOn = true;
            RefreshView(6);
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// UI界面滚动
    /// </summary>
	public void RefreshScore()
    {
        // Level 1 measures progress by fish count against jisha; every other level measures score
        // against that level's jifen. Example: a score of 150 at a level whose jifen is 300 gives
        // fillAmount 0.5 and the label 150-300.
        if (m_Tag != 1)
        {
            m_slider.GetComponent<Image>().fillAmount = ((float)ControlsBase<LotteryControls>.Instance.getLotteryScore() / (float)ControlsBase<LotteryControls>.Instance.m_LotteryData[m_Tag - 1].jifen);
            m_slider_num.text = ControlsBase<LotteryControls>.Instance.getLotteryScore() + "-" + ControlsBase<LotteryControls>.Instance.m_LotteryData[m_Tag - 1].jifen;
        }
        else
        {
            m_slider.GetComponent<Image>().fillAmount = ((float)ControlsBase<LotteryControls>.Instance.getLotteryFish() / (float)ControlsBase<LotteryControls>.Instance.m_LotteryData[m_Tag - 1].jisha);
            m_slider_num.text = ControlsBase<LotteryControls>.Instance.getLotteryFish() + "-" + ControlsBase<LotteryControls>.Instance.m_LotteryData[m_Tag - 1].jisha;
        }
    }

    public void onToggleBtn(int tag)
    {
        RefreshView(tag);
    }
    /// <summary>
    /// 画面数据刷新
    /// </summary>
	public void RefreshView(int tag)
    {
        // Re-selecting the level already shown does nothing, so a repeated toggle event does not
        // restart the animation.
        if (m_Tag == tag)
        {
            return;
        }
        m_Tag = tag;
        // Stops every pending sequence from an earlier call, since all sequences below use this as
        // their id; otherwise old reveal callbacks would still fire on the new items.
        DOTween.Kill(this);
        ControlsBase<LotteryControls>.Instance.setTag(m_Tag);
        // The 1-second sequence below hides the mask again.
        m_Mask.gameObject.SetActive(true);
        MyDebug.Log(tag);
        // Removes the previous items and keeps transforms named content. Destroy takes effect at
        // the end of the frame, so the old items still exist while the new ones are added.
        RectTransform[] tranList = m_Layout.GetComponentsInChildren<RectTransform>();
        foreach (RectTransform tran in tranList)
        {
            if (tran.name != "content")
            {
                MonoBehaviour.Destroy(tran.gameObject);
            }
        }
        // Builds six reward items. The icon, number and shell start hidden, and the shell rests on
        // close_01 until the reveal sequence opens it.
        for (int i = 0; i < 6; i++)
        {
            GameObject obj = MonoBehaviour.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Lottery/reward_item"), Vector3.zero, Quaternion.identity);
            obj.transform.localScale = Vector3.one;     // Prefab上设置localScale无效，只能代码设置
            obj.transform.SetParent(m_Layout.transform, false);
            RectTransform[] traList = obj.GetComponentsInChildren<RectTransform>();
            int ii = i;
            foreach (RectTransform tra in traList)
            {
                switch (tra.name)
                {
                    case "item":
                        tra.GetComponent<Image>().overrideSprite = ControlsBase<LotteryControls>.Instance.getIcon(m_Tag, ii);
                        imageType[ii] = tra.GetComponent<Image>();
                        imageType[ii].gameObject.SetActive(false);
                        break;
                    case "num":
                        tra.GetComponent<Text>().text = ControlsBase<LotteryControls>.Instance.getNum(m_Tag, ii);
                        textType[ii] = tra.GetComponent<Text>();
                        textType[ii].gameObject.SetActive(false);
                        break;
                    case "beike_animation":
                        tra.GetComponentInChildren<Spine.Unity.SkeletonAnimation>().state.SetAnimation(0, "close_01", false);
                        m_Shell[ii] = tra.GetComponentInChildren<Spine.Unity.SkeletonAnimation>();
                        m_Shell[ii].gameObject.SetActive(false);
                        break;
                    default:
                        break;
                }
            }
        }
        // RefreshScore at the end of this method overwrites these bar values.
        m_slider.GetComponent<Image>().fillAmount = 0.1f;
        m_slider_num.GetComponent<Text>().text = 20 + "-" + 200;
        Sequence delayPopTips = DOTween.Sequence().SetId(this).AppendInterval(1f);
        delayPopTips.AppendCallback(delegate
        {
            m_Mask.gameObject.SetActive(false);
        });
        // Shell i opens after 0.08 * i seconds, and its icon and number appear 0.5 s later.
        // Example: shell 5 opens at 0.40 s and shows its reward at 0.90 s.
        for (int i = 0; i < m_Shell.Length; ++i)
        {
            // Removes any PopRewardEff or beike_effect_01 clone left on these objects before the
            // reveal adds new ones.
            if (imageType[i].GetComponent<PopRewardEff>() != null)
            {
                MonoBehaviour.Destroy(imageType[i].GetComponent<PopRewardEff>());
            }
            RectTransform[] traList = m_Shell[i].GetComponentsInChildren<RectTransform>();
            foreach (RectTransform tran in traList)
            {
                if (tran.name == "beike_effect_01(Clone)")
                {
                    MonoBehaviour.Destroy(tran.gameObject);
                }
            }
            // The loop variable is copied because the callbacks run later and one for-loop
            // variable is shared by all iterations; without the copy each callback would read 6.
            int index = i;
            Sequence popReward = DOTween.Sequence().SetId(this).AppendInterval(0.08f * i);
            popReward.AppendCallback(delegate
            {
                m_Shell[index].gameObject.SetActive(true);
                m_Shell[index].state.SetAnimation(0, "open_04", false);
                Sequence popTips = DOTween.Sequence().SetId(this).AppendInterval(0.5f);
                popTips.AppendCallback(delegate
                {
                    imageType[index].gameObject.SetActive(true);
                    textType[index].gameObject.SetActive(true);
                    imageType[index].gameObject.AddComponent<PopRewardEff>();
                    GameObject item = MonoBehaviour.Instantiate<GameObject>(ResourcesLoad.Load<GameObject>("Prefab/Effect/Interface/choujiang/beike_effect_01"));
                    if (item != null)
                    {
                        item.transform.SetParent(m_Shell[index].transform, false);
                    }
                });
            });
        }
        RefreshScore();
    }

    /// <summary>
    /// Assigned to LotteryControls.Lottery in Start. Opens the select dialog in in-game mode
    /// (m_BackViewInd 1) under the game's dialog parent. The dialog is only activated and
    /// reparented when the prefab carries LotterySelectView.
    /// </summary>
    public void Lottery()
    {
        GameObject oneDialogObj = MonoBehaviour.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Lottery/select"), Vector3.zero, Quaternion.identity);
        LotterySelectView lotterySelectView = oneDialogObj.GetComponent<LotterySelectView>();
        if (lotterySelectView != null)
        {
            lotterySelectView.m_BackViewInd = 1;
            oneDialogObj.SetActive(true);
            oneDialogObj.transform.SetParent(UIGameMain.Instance.m_DialogParent, false);
        }
    }
    /// <summary>
    /// 领取奖金
    /// </summary>
    public void getLottery()
    {
        // Level 1 needs enough fish. A score that already reaches entry 1's jifen redirects to a
        // higher level instead of claiming.
        if (m_Tag == 1)
        {
            if (ControlsBase<LotteryControls>.Instance.getLotteryFish() - ControlsBase<LotteryControls>.Instance.m_LotteryData[m_Tag - 1].jisha < 0)
            {
                ControlsBase<PopDialogControl>.Instance.popTipsDialogSec("快去多打一些奖金鱼");
                return;
            }
            else if (ControlsBase<LotteryControls>.Instance.getLotteryScore() >= ControlsBase<LotteryControls>.Instance.m_LotteryData[1].jifen)
            {
                ControlsBase<PopDialogControl>.Instance.popTipsDialogSec("奖金池太多啦，可以更高等级。");
                gotoLevel();
                return;
            }
        }
        else
        {
            // Levels 2 to 5 claim only when the score lies from entry m_Tag - 1's jifen up to, but
            // not including, entry m_Tag's jifen. Example: at level 3 with jifen 300 and 600, a
            // score of 700 shows the higher-level tip and moves on through gotoLevel. Level 6
            // checks only the lower bound.
            int num = ControlsBase<LotteryControls>.Instance.getLotteryScore();
            if (m_Tag < 6)
            {
                if (ControlsBase<LotteryControls>.Instance.m_LotteryData[m_Tag].jifen <= num || num < ControlsBase<LotteryControls>.Instance.m_LotteryData[m_Tag - 1].jifen)
                {
                    if (ControlsBase<LotteryControls>.Instance.m_LotteryData[m_Tag].jifen <= num)
                    {
                        ControlsBase<PopDialogControl>.Instance.popTipsDialogSec("奖金池太多啦，可以更高等级。");
                        gotoLevel();
                        return;
                    }
                    else
                    {
                        ControlsBase<PopDialogControl>.Instance.popTipsDialogSec("奖金池还不够哦~！");
                        return;
                    }
                }
            }
            else
            {
                if (num < ControlsBase<LotteryControls>.Instance.m_LotteryData[m_Tag - 1].jifen)
                {
                    ControlsBase<PopDialogControl>.Instance.popTipsDialogSec("奖金池还不够哦~！");
                    return;
                }
            }
        }
        // Every failed check returns before this point and leaves the panel open. From the hall
        // the select page is opened; in game, a RequestLotteryMsg is built from the current seat
        // and sent. In both cases the panel is then destroyed.
        if (m_BackViewInd == 0)
        {
            MyDebug.Log("lottery");
            ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Lottery/select");
        }
        else
        {
            RequestLotteryMsg msg = new RequestLotteryMsg();
            msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
            msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
            msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
            msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
            msg.setData();
            NetworkMsgManager.Instance.sendMsg(msg);
        }
        MonoBehaviour.Destroy(this.gameObject);
    }

    public void onClickClose()
    {
    }
}
