/*
 * Runs a timed card-guessing round on a UI canvas: a coroutine alternates a betting phase and a
 * draw phase. During betting, taps on the bet buttons move coins into per-type stake texts; each
 * draw flips a card, pays out, animates the drawn type into a history grid and updates the round
 * counters. Start registers the controls listeners and assigns both callbacks before firing the
 * info event, so GetInfosCallBack can seed the timer, phase, history and counters; it then starts
 * the countdown and builds the view. At the start of each draw the coroutine fires a result event,
 * and GetResultCallBack, assigned as the controls' GetResults handler, forwards it to GetResults,
 * which reveals the card through SetPai and IsPlayingAnimation and settles the stakes. The stake
 * texts hold the bet amounts between OnClickBet and GetResults, and m_AnimFrame collects spawned
 * effects until ClearAnimation destroys them when the next betting phase opens.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Engine;
using UnityEngine;
using UnityEngine.UI;
using Util;

public class WuxinghonghuiViews : MonoBehaviour
{
    public Text m_TimeText; //倒计时时间
    public Image m_TimeTypeImage; //切换时间状态

    public Image m_BgImage; //牌背图片

    /// <summary>
    /// Seconds left in the current phase; GetInfosCallBack seeds it, and DoCountDown resets it to
    /// 10 on entering the draw and to 20 on entering betting.
    /// </summary>
    private int m_TimeNum; //时间
    /// <summary>
    /// True during betting and false during the draw; together with m_TimeNum it decides which
    /// phase switch DoCountDown performs when the count reaches zero.
    /// </summary>
    private bool m_TimeType; //时间为开奖还是封盘

    public Image m_SwitchChooseBtn;
    public Image m_SwitchBtn; //切换开奖比例和局数
    /// <summary>
    /// Also decides whether GetResults rewrites m_AllText as percentages after it updates the
    /// counts.
    /// </summary>
    private bool m_SwitchType; //局数为ture，比例为false

    public Text[] m_AllText; //全场总下注
    public Text[] m_PaiSe; //花色
    public Text[] m_Paixing; //牌型

    /// <summary>
    /// Index 0 is the total round count and index n + 1 is the count for result type n;
    /// GetInfosCallBack replaces this list with the item's Innings, and m_AllText needs at least as
    /// many entries.
    /// </summary>
    private List<int> m_JushuBili = new List<int>();//局数统计

    public GameObject m_LotteryRecord; //开奖记录

    public Text[] m_AllBet; //全场下注金额
    public Text[] m_MyBet; //自己下注金额
    /// <summary>
    /// Stake added per tap; InitData sets it to 20000 and OnToggleSwitch replaces it.
    /// </summary>
    private int m_BetNum; //下注数目

    public GameObject[] m_BetBtn; //下注按钮，开奖时禁用
    public Text m_MyScore; //自己的筹码

    public Text[] m_BetChipTip; //下注筹码的tip
    private long m_MyMoney;

    public GameObject[] m_PaiAnimation; //开奖动画

    public GameObject SecPageCanvas; //显示第二个界面

    /// <summary>
    /// Rank labels indexed by paixing 0 to 11 and drawn with the card fonts.
    /// </summary>
    private string[] m_PaiHao = {"a","2","3","4","5","6","7","8","9","j","q","k"};

    /// <summary>
    /// Effect instances spawned during a draw; ClearAnimation destroys them when the next betting
    /// phase starts.
    /// </summary>
    private List<GameObject> m_AnimFrame = new List<GameObject>();

    private List<int> m_ResultList = new List<int>();

    /// <summary>
    /// 1 for a win, -1 for a loss, 0 when nothing was staked; GetResults sets it and the delayed
    /// overlay callback in IsPlayingAnimation reads it.
    /// </summary>
    private int m_Result;
    private int m_WinMoney;

    private void Start()
    {
        // The listeners and both callbacks are in place before any event is triggered below.
        ControlsBase<WuxinghonghuiControls>.Instance.InitEventListener();
        ControlsBase<WuxinghonghuiControls>.Instance.GetInfos = GetInfosCallBack;
        ControlsBase<WuxinghonghuiControls>.Instance.GetResults = GetResultCallBack;
        m_SwitchType = true;

        // Seed state for the first round: 5 seconds of betting, a seven-entry history, and
        // counters whose total of 7 at index 0 equals the per-type counts 0 + 0 + 1 + 0 + 6.
        GetInfosItem item = new GetInfosItem
        {
            TimeNum = 5,
            TimeType = true,
            PaiNum = 7,
            PaiSe = 2,
            ResultList = new List<int> {4, 4, 4, 4, 4, 4, 2},
            Innings = new List<int> {7, 0, 0, 1, 0, 6}
        };
        EventsMgr.Instance.TriggerEvent(SMALL_GAME_WXHH_TYPE.WXHH_GETGAMEINFOS.ToString(), item);

        // The coroutine waits one second before its first tick, so the init calls below run before
        // any phase switch.
        StartCoroutine(DoCountDown());

        // RefershData zeroes the stake texts, then InitData and InitView hide the card labels and
        // the draw animations.
        RefershData();
        InitData();
        InitView();
        RefershView();

        //播放背景音乐
        AudioManager.PlayBGM(AudioDefine.WXHH_BG);
    }

    //更新UI 分数
    private void Update()
    {
        // Reads the coin balance every frame, so coin changes made anywhere show up without an
        // explicit refresh.
        m_MyScore.text = CalculateMoney();
    }

    #region 初始化数据

    public void InitData()
    {
        // There are exactly two label pairs, one for each opposite corner of the card.
        for (var i = 0; i < 2; i++)
        {
            m_PaiSe[i].enabled = false;
            m_Paixing[i].enabled = false;
        }
        m_BetNum = 20000;
        m_MyMoney = ControlsBase<UserBaseInfoControl>.Instance.GetCoins();
        m_MyScore.text = CalculateMoney();
    }

    public void RefershData()
    {
        foreach (var text in m_AllBet)
        {
            // The stake texts double as the stake store, so this "0" is also what int.Parse reads
            // back in OnClickBet and GetResults.
            text.text = "0";
        }
        foreach (var text in m_MyBet)
        {
            text.text = "0";
        }
    }

    #endregion

    #region 初始化视图

    //初始化UI
    public void InitView()
    {
        m_AnimFrame.Clear();
        m_SwitchChooseBtn.enabled = false;
        // Zero-duration tweens apply at once: both corner labels turn 180 about Y, and index 1
        // also turns 180 about Z, so the pair is point-mirrored like the corners of a playing
        // card.
        m_PaiSe[0].transform.DORotate(new Vector3(0, 180, 0), 0);
        m_Paixing[0].transform.DORotate(new Vector3(0, 180, 0), 0);
        m_PaiSe[1].transform.DORotate(new Vector3(0, 180, 180), 0);
        m_Paixing[1].transform.DORotate(new Vector3(0, 180, 180), 0);
        m_Paixing[0].font = ResourcesLoad.Load<Font>("Font/wxhh-pukepaihongse");

        foreach (var anim in m_PaiAnimation)
        {
            // Draw animations stay hidden until IsPlayingAnimation activates the one for the drawn
            // type.
            anim.SetActive(false);
        }
    }

    //刷新UI
    public void RefershView()
    {
    }

    #endregion

    #region 按钮操作

    public void OnclickSwichBtn()
    {
        // Shows the selector image that InitView hides.
        m_SwitchChooseBtn.enabled = true;
    }

    #region 下注

    //点击下注事件
    public void OnClickBet(int type)
    {
        // Checks the live balance rather than m_MyMoney; a tap that cannot cover the current stake
        // does nothing.
        if (ControlsBase<UserBaseInfoControl>.Instance.GetCoins() < m_BetNum)
            return;
        AudioManager.PlayEffectAudio("WXHHyazhu");
        // Adds the stake to both the table total and the player's own stake for this type; both
        // texts must parse as int.
        m_AllBet[type].text = (int.Parse(m_AllBet[type].text) + m_BetNum).ToString();
        m_MyBet[type].text = (int.Parse(m_MyBet[type].text) + m_BetNum).ToString();
        // Coins are taken at once; GetResults later credits any payout.
        ControlsBase<UserBaseInfoControl>.Instance.AddCoins(-m_BetNum);

        m_BetChipTip[type].text = "+" + m_BetNum;
        m_BetChipTip[type].DOFade(1, 0.3f);
        // The tip rises 10 units from its rest y of -230 after fading in; x moves one 146-unit
        // column per type, e.g. type 2 gives -24 + 292 = 268.
        m_BetChipTip[type].transform.DOLocalMove(new Vector3(-24 + 146 * type, -220, 0), 0.4f).SetDelay(0.3f)
            .OnComplete(() =>
            {
                // Hidden and moved back to rest, so the next tap replays from the same start.
                m_BetChipTip[type].DOFade(0, 0);
                m_BetChipTip[type].transform.localPosition = new Vector3(-24 + 146 * type, -230, 0);
            });

        m_MyScore.text = CalculateMoney();
    }

    #endregion

    //局数和比例切换
    public void OnClickSwitch()
    {
        // Counts are showing, so this switches to percentages: index 0 keeps the total and every
        // other index shows its share of that total.
        if (m_SwitchType)
        {
            m_SwitchChooseBtn.sprite = ResourcesLoad.Load<Sprite>("Texture/wuxinghonghui/image/switch_img_bilv_01");
            m_SwitchBtn.sprite = ResourcesLoad.Load<Sprite>("Texture/wuxinghonghui/button/switch_btn_bilv_01");
            m_SwitchType = false;
            for (var i = 0; i < m_AllText.Length; i++)
            {
                if (i == 0)
                {
                    m_AllText[i].text = m_JushuBili[i].ToString();
                }
                else
                {
                    // With counts {7, 0, 0, 1, 0, 6}, index 3 gives 1.0 * 1 / 7 * 100 = 14.29% and
                    // index 5 gives 85.71%; the 1.0 factor forces floating-point division.
                    var b = 1.0 * m_JushuBili[i] / m_JushuBili[0] * 100;

                    m_AllText[i].text = b.ToString("0.00") + "%";
                }
            }
        }
        else
        {
            m_SwitchChooseBtn.sprite = ResourcesLoad.Load<Sprite>("Texture/wuxinghonghui/image/switch_img_jushu_01");
            m_SwitchBtn.sprite = ResourcesLoad.Load<Sprite>("Texture/wuxinghonghui/button/switch_btn_jushu_01");
            m_SwitchType = true;
            for (var i = 0; i < m_AllText.Length; i++)
            {
                m_AllText[i].text = m_JushuBili[i].ToString();
            }
        }
    }

    #endregion

    #region 倒计时开奖

    //倒计时
    private IEnumerator DoCountDown()
    {
        // Both phase branches reset the count when it hits zero, so the loop keeps running for the
        // component's lifetime unless m_TimeNum is set negative from outside.
        while (m_TimeNum >= 0)
        {
            yield return new WaitForSeconds(1);
            // Betting has just ended: switch to a 10-second draw, play the draw sound and start
            // the card flip.
            if (m_TimeNum == 0 && m_TimeType)
            {
                m_TimeType = false;
                m_TimeNum = 10;
                m_TimeTypeImage.sprite = ResourcesLoad.Load<Sprite>("Texture/wuxinghonghui/image/time_img_tip_01");
                AudioManager.PlayEffectAudio("WXHHkaijiang");

                float test = 0.8f;
                // Turns the card edge-on over 0.36 s, and the sprite is swapped at that point.
                m_BgImage.rectTransform.DORotate(new Vector3(0, 55, 0), 0.45f * test).SetEase(Ease.OutQuad)
                    .OnComplete(() =>
                    {
                        //获取开奖结果
                        GetResultsItem items = new GetResultsItem()
                        {
                            Type = Random.Range(0, 5),
                            Paixing = Random.Range(0, 12)
                        };
                        // Random.Range with int bounds excludes the max, so Type is 0 to 4 and
                        // Paixing is 0 to 11, matching the five bet slots and m_PaiHao.
                        EventsMgr.Instance.TriggerEvent(SMALL_GAME_WXHH_TYPE.WXHH_GETRESULT.ToString(), items);


                        m_BgImage.sprite = ResourcesLoad.Load<Sprite>("Texture/wuxinghonghui/image/paibei_img_01");
                        // Overshoots to 200 and then settles at 180 over 0.04 s, which makes the
                        // face bounce slightly as it lands.
                        m_BgImage.rectTransform.DORotate(new Vector3(0, 200, 0), 0.45f * test).OnComplete(
                            () =>
                            {
                                m_BgImage.rectTransform.DORotate(new Vector3(0, 180, 0), 0.05f * test)
                                    .SetEase(Ease.OutQuad);
                                // The frame and flip effects go into m_AnimFrame, so
                                // ClearAnimation removes them at the next betting phase.
                                var effectview = Instantiate(ResourcesLoad.Load<GameObject>(
                                    "Prefab/Effect/mini_game/wuxinghonghui/kuang_paimian_01"));
                                if (effectview != null)
                                {
                                    effectview.gameObject.SetActive(true);
                                    effectview.transform.SetParent(transform, false);
                                    effectview.transform.localPosition = new Vector3(-460, 0, 0);
                                    m_AnimFrame.Add(effectview);
                                }
                                var effectview2 = Instantiate(ResourcesLoad.Load<GameObject>(
                                    "Prefab/Effect/mini_game/wuxinghonghui/fanpai_effect_01"));
                                if (effectview2 != null)
                                {
                                    effectview2.gameObject.SetActive(true);
                                    effectview2.transform.SetParent(transform, false);
                                    m_AnimFrame.Add(effectview2);
                                }
                            }).SetEase(Ease.OutQuad);
                    });

                MyDebug.Log(m_LotteryRecord.transform.childCount);
            }
            // The draw has ended: open a 20-second betting phase. Because the first branch has
            // already set m_TimeNum to 10, the two branches never run in the same tick.
            if (m_TimeNum == 0 && !m_TimeType)
            {
                m_TimeNum = 20;
                m_TimeType = true;
                m_TimeTypeImage.sprite = ResourcesLoad.Load<Sprite>("Texture/wuxinghonghui/image/time_img_tip_02");
                AudioManager.PlayEffectAudio("WXHHfang");

                // Effects from the draw are destroyed before the card turns back.
                ClearAnimation();
                m_BgImage.rectTransform.DORotate(new Vector3(0, 55, 0), 0.4f * 0.8f).OnComplete(() =>
                {
                    // The labels are hidden while the card is edge-on; then the face sprite
                    // returns and the card turns back to 0.
                    SetPai(false, 0, 0);
                    m_BgImage.sprite = ResourcesLoad.Load<Sprite>("Texture/wuxinghonghui/image/woman_img_02");
                    m_BgImage.rectTransform.DORotate(new Vector3(0, 0, 0), 0.4f * 0.8f * 0.5f);
                });
                foreach (var btn in m_BetBtn)
                {
                    btn.GetComponent<Button>().interactable = true;
                }
                // With isPlaying false only m_PaiAnimation[0] is deactivated here; the drawn
                // type's animation deactivates itself at the end of its own sequence.
                IsPlayingAnimation(false, 0);
            }
            // The text is only rewritten while its current value parses above zero.
            if (int.Parse(m_TimeText.text) > 0)
            {
                m_TimeText.text = m_TimeNum.ToString();
            }
            // The decrement comes after the display: entering the draw shows 10, then 9 down to 1
            // on later ticks, and the phase switches again on the tick that finds 0.
            m_TimeNum -= 1;
        }
    }

    #endregion

    //切换下注数目
    public void OnToggleSwitch(int betNum)
    {
        // Changes the stake for later taps only; stakes already placed keep their amounts.
        m_BetNum = betNum;
    }

    //开奖记录
    public void AddLotteryRecord(int type)
    {
        // The history holds at most 48 entries, an 8 by 6 grid by the slot offsets in
        // IsPlayingAnimation; a full grid is emptied before the new entry goes in.
        if (m_LotteryRecord.transform.childCount >= 48)
        {
            for (var i = 0; i < m_LotteryRecord.transform.childCount; i++)
            {
                var obj = m_LotteryRecord.transform.GetChild(i).gameObject;
                Destroy(obj);
            }
        }
        if (m_LotteryRecord.transform.childCount <= 48)
        {
            // Types 0 and 2 use the dark card font; all other types use the red one.
            if (type == 0 || type == 2)
            {
                var obj = Instantiate((GameObject) ResourcesLoad.Load("Prefab/WuXingHongHui/huase"),
                    Vector3.zero, Quaternion.identity);
                obj.GetComponent<Text>().font = ResourcesLoad.Load<Font>("Font/wxhh-pukepaiheise");
                if (type == 0)
                {
                    obj.GetComponent<Text>().text = "黑";
                }
                else
                {
                    obj.GetComponent<Text>().text = "梅";
                }
                obj.transform.localScale = Vector3.one;
                obj.transform.SetParent(m_LotteryRecord.transform,false);
            }
            else
            {
                var obj = Instantiate((GameObject) ResourcesLoad.Load("Prefab/WuXingHongHui/huase"),
                    Vector3.zero, Quaternion.identity);
                obj.GetComponent<Text>().font = ResourcesLoad.Load<Font>("Font/wxhh-pukepaihongse");
                obj.transform.localScale = Vector3.one;
                obj.transform.SetParent(m_LotteryRecord.transform,false);
                switch (type)
                {
                    case 1:
                        obj.GetComponent<Text>().text = "红";
                        break;
                    case 3:
                        obj.GetComponent<Text>().text = "方";
                        break;
                    // Any type other than 1 or 3 in this branch, such as type 4 from the draw,
                    // gets the last label.
                    default:
                        obj.GetComponent<Text>().text = "宝石";
                        break;
                }
            }
        }
    }

    #region 开奖显示

    //开奖
    public void GetResults(int type, int paixing)
    {
        //添加点击按钮的动画
        var effect = Instantiate(ResourcesLoad.Load<GameObject>(
            "Prefab/Effect/mini_game/wuxinghonghui/kuang_anniu_01"));
        if (effect != null)
        {
            effect.gameObject.SetActive(true);
            effect.transform.SetParent(transform, false);
            // The highlight sits under the winning bet slot, one 146-unit column per type, e.g.
            // type 4 at x = -23 + 584 = 561.
            effect.transform.localPosition = new Vector3(-23 + type * 146, -234, 0);
            m_AnimFrame.Add(effect);
        }

        // Index 0 counts every round and index type + 1 counts the drawn type; all other indexes
        // are just redrawn.
        for (var i = 0; i < m_JushuBili.Count; i++)
        {
            //总局数加1
            if (i == 0)
            {
                m_JushuBili[0] += 1;
            }
            else
            {
                //某个花色的局数
                if (type + 1 == i)
                {
                    m_JushuBili[i] += 1;
                }
            }

            m_AllText[i].text = m_JushuBili[i].ToString();
        }

        //更新局数和比例--比例状态下
        if (!m_SwitchType)
        {
            // In percentage mode the counts just written are replaced by shares of the new total.
            for (var i = 0; i < m_AllText.Length; i++)
            {
                if (i == 0)
                {
                    m_AllText[i].text = m_JushuBili[i].ToString();
                }
                else
                {
                    var b = 1.0 * m_JushuBili[i] / m_JushuBili[0] * 100;

                    m_AllText[i].text = b.ToString("0.00") + "%";
                }
            }
        }

        //禁用下注按钮
        foreach (var btn in m_BetBtn)
        {
            // Betting stays locked until DoCountDown re-enables the buttons when the next betting
            // phase opens.
            btn.GetComponent<Button>().interactable = false;
        }

        //显示牌
        SetPai(true, type, paixing);
        // The payout comes only from the player's stake on the drawn type, and integer division by
        // 10 happens first, e.g. 20000 on type 0 returns 20000 / 10 * 38 = 76000, while 25 returns
        // 2 * 38 = 76.
        var bet = 0;
        //计算输赢
        if (type == 0 || type == 1)
        {
            bet = int.Parse(m_MyBet[type].text) / 10 * 38;
            
        }
        else if (type == 2 || type == 3)
        {
            bet = int.Parse(m_MyBet[type].text) / 10 * 40;
        }
        else if (type == 4)
        {
            // Type 4 pays 20 times its stake and also returns every stake the player has on all
            // types, e.g. 20000 on type 4 alone gives 400000 + 20000 = 420000.
            bet = int.Parse(m_MyBet[type].text) / 10 * 200;
            foreach (var t in m_MyBet)
            {
                bet += int.Parse(t.text);
            }
        }

        //赢钱
        if (bet > 0)
        {
            // SetPai has already scheduled the overlay, but its callback fires two seconds later,
            // so it still sees these values.
            m_WinMoney = bet;
            m_Result = 1;
            AudioManager.PlayEffectAudio("WXHHzhongjiang");
        }
        else
        {
            //输钱
            var lost = 0;
            // With no payout, a round counts as lost only if the player staked anything on any
            // type.
            foreach (var t in m_MyBet)
            {
                lost += int.Parse(t.text);
            }
            if (lost > 0)
            {
                m_Result = -1;
            }
            else
            {
                m_Result = 0;
            }
        }

        // Stakes were already deducted in OnClickBet, so only the payout is credited here; a zero
        // leaves the balance unchanged.
        ControlsBase<UserBaseInfoControl>.Instance.AddCoins(bet);
        m_MyScore.text = CalculateMoney();
        // Stakes are reset only after the payout has been read from them.
        RefershData();
    }

    //设置牌
    public void SetPai(bool isShow, int type, int paixing)
    {
        // The labels are hidden whenever isShow is false, and type and paixing are then ignored.
        for (var i = 0; i < 2; i++)
        {
            m_PaiSe[i].enabled = isShow;
            m_Paixing[i].enabled = isShow;
        }

        if (isShow)
        {
            //设置牌的位置
            m_PaiSe[0].rectTransform.localPosition = new Vector3(102, 125, 0);
            m_PaiSe[1].rectTransform.localPosition = new Vector3(-102, -125, 0);
            // Sets the font, rank and suit label on both corners to match the drawn type.
            if (type == 0 || type == 2)
            {
                for (var i = 0; i < 2; i++)
                {
                    m_PaiSe[i].font = ResourcesLoad.Load<Font>("Font/wxhh-pukepaiheise");
                    m_Paixing[i].font = ResourcesLoad.Load<Font>("Font/wxhh-pukepaiheise");
                    m_Paixing[i].text = m_PaiHao[paixing];

                    if (type == 0)
                    {
                        m_PaiSe[i].text = "黑";
                    }
                    else
                    {
                        m_PaiSe[i].text = "梅";
                    }
                }
            }
            else
            {
                for (var i = 0; i < 2; i++)
                {
                    m_PaiSe[i].font = ResourcesLoad.Load<Font>("Font/wxhh-pukepaihongse");
                    m_Paixing[i].font = ResourcesLoad.Load<Font>("Font/wxhh-pukepaihongse");

                    m_Paixing[i].text = m_PaiHao[paixing];
                    switch (type)
                    {
                        case 1:
                            m_PaiSe[i].text = "红";
                            break;
                        case 3:
                            m_PaiSe[i].text = "方";
                            break;
                        default:
                            m_PaiSe[i].text = "宝石";
                            // Type 4 shows only the suit label, with no rank, and both labels move
                            // 15 units further out.
                            m_Paixing[i].text = string.Empty;
                            //宝石需要调整一下位置
                            m_PaiSe[0].rectTransform.localPosition = new Vector3(102, 140, 0);
                            m_PaiSe[1].rectTransform.localPosition = new Vector3(-102, -140, 0);
                            break;
                    }
                }
            }

            //设置动画的位置
            IsPlayingAnimation(true, type);
        }
    }

    #endregion

    #region 开奖动画显示

    //开奖动画是否播放
    public void IsPlayingAnimation(bool isPlaying, int type)
    {
        if (isPlaying)
        {
            // Timeline from this call, with all delays counted from now: 2 s overlay, 4.5 s the
            // animation grows to 1.2 and moves to (640, 0), 6.5 s it shrinks to 0.2 and flies to
            // its history slot, 6.9 s spark, 7 s big overlay.
            m_PaiAnimation[type].SetActive(true);
            DOTween.Sequence().SetDelay(2).AppendCallback(() =>
            {
                // Picks the overlay from m_Result, which GetResults sets after this call returns.
                if (m_Result > 0)
                {
                    var win = Instantiate(ResourcesLoad.Load<GameObject>(
                        "Prefab/WuXingHongHui/Win"));
                    if (win != null)
                    {
                        win.gameObject.SetActive(true);
                        win.transform.SetParent(transform, false);
                        m_AnimFrame.Add(win);
                        win.transform.Find("Text").GetComponent<Text>().text = "+" + m_WinMoney;
                    }
                    // The overlay fades out 3.1 s later and stays in m_AnimFrame until
                    // ClearAnimation destroys it.
                    win.GetComponent<Image>().DOFade(0, 0.2f).SetDelay(3.1f);
                    win.transform.Find("Text").GetComponent<Text>().DOFade(0, 0.2f).SetDelay(3.1f);
                }
                else if (m_Result < 0)
                {
                    var lose = Instantiate(ResourcesLoad.Load<GameObject>(
                        "Prefab/WuXingHongHui/Lose"));
                    if (lose != null)
                    {
                        lose.gameObject.SetActive(true);
                        lose.transform.SetParent(transform, false);
                        m_AnimFrame.Add(lose);
                    }
                    lose.GetComponent<Image>().DOFade(0, 0.2f).SetDelay(2.9f);
                }
                else
                {
                    MyDebug.Log("没输赢");
                }
            });

            // Slot of the entry about to be added, 8 per row: with 10 entries, offX = 2 and offY =
            // 1, so the target is (453 + 214, 164 - 48) = (667, 116).
            var offX = m_LotteryRecord.transform.childCount % 8;
            var offY = m_LotteryRecord.transform.childCount / 8;

            // AddLotteryRecord empties a full grid, so the new entry lands in the first slot.
            if (m_LotteryRecord.transform.childCount >= 48)
            {
                offX = 0;
                offY = 0;
            }

            m_PaiAnimation[type].GetComponent<UGUISpriteAnimation>().IsPlaying = isPlaying;
            m_PaiAnimation[type].transform.DOLocalMove(new Vector3(640, 0, 0), 1).SetDelay(4.5f);
            //显示牌效果
            m_PaiAnimation[type].transform.DOScale(new Vector3(1.2f, 1.2f, 1.2f), 1).SetDelay(4.5f);
            m_PaiAnimation[type].transform.DOLocalMove(new Vector3(453 + offX * 107, 164 - offY * 48, 0), 0.5f)
                .SetDelay(6.5f);

            DOTween.Sequence().SetDelay(6.9f).AppendCallback(() =>
            {
                var spark = Instantiate(ResourcesLoad.Load<GameObject>(
                    "Prefab/Effect/mini_game/wuxinghonghui/spark_01"));
                if (spark != null)
                {
                    // Set while unparented; SetParent with false then keeps this value as the
                    // local position.
                    spark.transform.position = new Vector3(-188 + offX * 107, 164 - offY * 48, 0);
                    spark.gameObject.SetActive(true);
                    spark.transform.SetParent(transform, false);
                    m_AnimFrame.Add(spark);
                }
            });

            //创建最大的动画效果
            DOTween.Sequence().SetDelay(7).AppendCallback(() =>
            {
                var big = Instantiate(ResourcesLoad.Load<GameObject>(
                    "Prefab/WuXingHongHui/BiggestWin"));
                if (big != null)
                {
                    big.gameObject.SetActive(true);
                    big.transform.SetParent(transform, false);
                    // The big overlay is not added to m_AnimFrame; its own 4-second sequence
                    // destroys it.
                    big.transform.Find("Text").GetComponent<Text>().text = "+999999";
                }
                big.GetComponent<Image>().DOFade(0, 0.2f).SetDelay(3.1f);
                big.transform.Find("name").GetComponent<Text>().DOFade(0, 0.1f).SetDelay(3);
                big.transform.Find("Text").GetComponent<Text>().DOFade(0, 0.1f).SetDelay(3);
                big.transform.Find("mask").GetComponent<Image>().DOFade(0, 0.1f).SetDelay(2.95f);
                var effectView = big.transform.Find("mask").gameObject;
                // The mask pops from 0 to 1.5 in 0.17 s, then settles at 1 after that interval.
                effectView.transform.DOScale(new Vector3(0, 0, 0), 0);
                effectView.transform.DOScale(new Vector3(1.5f, 1.5f, 1.5f), 0.17f);
                DOTween.Sequence().AppendInterval(0.17f)
                    .Append(effectView.transform.DOScale(new Vector3(1, 1, 1), 0.2f));

                DOTween.Sequence().SetDelay(4).AppendCallback(() =>
                {
                    Destroy(big);
                });
            });

            // Completes at 7 s: the animation goes back to its start pose, stops, adds the history
            // entry that offX and offY pointed to, then hides.
            m_PaiAnimation[type].transform.DOScale(new Vector3(0.2f, 0.2f, 0.2f), 0.5f).SetDelay(6.5f)
                .OnComplete(() =>
                {
                    m_PaiAnimation[type].transform.DOLocalMove(new Vector3(174, 0, 0), 0);
                    m_PaiAnimation[type].transform.DOScale(new Vector3(1, 1, 1), 0);
                    m_PaiAnimation[type].GetComponent<UGUISpriteAnimation>().IsPlaying = false;

                    //在开奖记录添加图片
                    AddLotteryRecord(type);

                    m_PaiAnimation[type].SetActive(false);
                });
        }
        else
        {
            m_PaiAnimation[type].SetActive(false);
        }
    }
    #endregion

    public string CalculateMoney()
    {
        // Balances above 100000000 are shown in units of 万 using integer division, e.g. 123456789
        // shows as 12345万; 100000000 itself is shown in full.
        var tmpdaibicount = ControlsBase<UserBaseInfoControl>.Instance.GetCoins();
        var daibi = tmpdaibicount + "";
        if (tmpdaibicount > 100000000) //大于一亿换成万
        {
            daibi = tmpdaibicount / 10000 + "万";
        }
        return daibi;
    }

    public void OnClickSetting()
    {
        var settingPrefab =
            Instantiate((GameObject) ResourcesLoad.Load("Prefab/Setting/setting"), Vector3.zero,
                Quaternion.identity);
        settingPrefab.SetActive(true);
        settingPrefab.transform.SetParent(transform, false);
    }

    public void OnClickClose()
    {
        Singleton<SceneManager>.Instance.LoadSceneAsync("EarlyHall");
        // Listeners are removed when leaving, so the controls stop calling into this view.
        ControlsBase<WuxinghonghuiControls>.Instance.RemoveEventListener();
    }

    #region 内部方法

    private void ClearAnimation()
    {
        // Unity's overloaded null test skips entries that have already been destroyed.
        foreach (var t in m_AnimFrame)
        {
            if (t != null)
            {
                Destroy(t);
            }
        }
        m_AnimFrame.Clear();
    }

    #endregion

    #region 委托

    private void GetInfosCallBack(object data)
    {
        // The cast throws if the event carries any other type, and the item's lists are stored by
        // reference rather than copied.
        var items = (GetInfosItem) data;
        m_TimeNum = items.TimeNum;
        m_TimeType = items.TimeType;
        m_ResultList = items.ResultList;
        m_JushuBili = items.Innings;

        m_TimeText.text = m_TimeNum.ToString();
        // Each past result is replayed into the history grid in order.
        for (var i = 0; i < items.ResultList.Count; i++)
        {
            AddLotteryRecord(items.ResultList[i]);
        }
        for (var i = 0; i < items.Innings.Count; i++)
        {
            m_AllText[i].text = items.Innings[i].ToString();
        }

        // Joining during the draw shows the card back and locks betting.
        if (m_TimeType == false)
        {
            m_BgImage.sprite = ResourcesLoad.Load<Sprite>("Texture/wuxinghonghui/image/paibei_img_01");
            foreach (var btn in m_BetBtn)
            {
                btn.GetComponent<Button>().interactable = false;
            }
        }
    }

    private void GetResultCallBack(int type, int paixing)
    {
        GetResults(type, paixing);
    }

    #endregion

    #region 跳轉到第二個界面

    public void onClickSecPage(string path)
    {
        // Does nothing when no second canvas is assigned.
        if (SecPageCanvas != null)
        {
            var secpage = Instantiate((GameObject) ResourcesLoad.Load(path),
                Vector3.zero, Quaternion.identity);
            SecPageCanvas.SetActive(true);
            secpage.SetActive(true);
            secpage.transform.SetParent(SecPageCanvas.transform, false);
        }
    }

    #endregion

    #region item

    /// <summary>
    /// Snapshot used to seed the view: Innings follows the m_JushuBili layout, and ResultList holds
    /// past result types.
    /// </summary>
    public class GetInfosItem
    {
        public int TimeNum;
        public bool TimeType;
        public int PaiNum;
        public int PaiSe;
        public List<int> ResultList;
        public List<int> Innings;
    }

    /// <summary>
    /// Type is the drawn result, 0 to 4 in the coroutine's random draw.
    /// </summary>
    public class GetResultsItem
    {
        public int Type;
        public int Paixing; //0-a  1-2  2-3  3-4  4-5   5-6  6-7  7-8   8-9   9-J  10-Q 11-K
    }

    #endregion
}
