/*
 * Runs a bonus round in which a ring of 24 slots lights one slot at a time until it stops on a
 * randomly chosen slot, while four result icons keep reshuffling. StartLottery spends one chance,
 * picks the stop slot and raises the turning flag that Update polls. When the ring stops, Update
 * calls CountScore, which scores the stopped slot's symbol against the four results and uses a
 * DOTween delay to start the next spin. Once the chances drop below zero, the accumulated win is
 * added to the player's coins, this view hides itself and control returns to ShzGameView.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 小玛丽
/// </summary>
public class LittleMaryView : ViewBase<LittleMaryView>
{
    /// <summary>
    /// 转动图片
    /// </summary>
    public Image[] m_TurnImg;

    /// <summary>
    /// 结果图片
    /// </summary>
    public Image[] m_ResultImg;

    /// <summary>
    /// 显示玩家还剩多少次机会
    /// </summary>
    public Text m_LabCount;

    /// <summary>
    /// 显示玩家赢得的分数
    /// </summary>
    public Text m_LabWinScore;

    /// <summary>
    /// 显示玩家的总分
    /// </summary>
    public Text m_LabTotalScore;

    /// <summary>
    /// 显示玩家下注的分数
    /// </summary>
    public Text m_LabBetScroe;

    private int m_TotalScore = 0;//玩家的总分

    private int m_WinScore = 0;//这局赢得的分数

    private float m_DeltaTime = 0;//检测小玛丽图片转动的间隔累积

    private int m_BetScore = 10;//玩家下注

    /// <summary>
    /// Update takes one ring step per interval, so at 0.1 s a full lap of 24 slots lasts about 2.4
    /// s.
    /// </summary>
    private float m_Interval = 0.1f;//转动间隔

    private int m_WinMultiple = 1;//赢的倍数

    /// <summary>
    /// 转动奖池排序
    /// </summary>
    private int[] m_TurnImgId = new int[] { 0, 6, 5, 2, 1, 3,
                                            0, 3, 5, 2, 4, 5,
                                            0, 6, 3, 2, 5, 4,
                                            0, 2, 3, 5, 6, 4 };

    /// <summary>
    /// 结果排序
    /// </summary>
    private int[] m_ResultNum = new int[4];

    /// <summary>
    /// 是否旋转
    /// </summary>
    private bool m_isTurn = false;

    /// <summary>
    /// 转动图片标记计数器
    /// </summary>
    private int m_TurnCount = 0;

    /// <summary>
    /// 转动次数
    /// </summary>
    private int m_TotalTurnCount = 0;

    /// <summary>
    /// 正在转动奖池的编号
    /// </summary>
    private int m_ShowTag = 0;

    /// <summary>
    /// 上一次转动奖池的图标
    /// </summary>
    private int m_LastTag;

    /// <summary>
    /// 随机奖池
    /// </summary>
    private int m_RandId = 0;

    /// <summary>
    /// 记录转了几圈
    /// </summary>
    private float m_RoundNum = 0;

    /// <summary>
    /// 列表中的奖励倍数
    /// </summary>
    private int[] m_RewardMultiple =  { 0, 100, 70, 50, 20, 10, 5 };

    /// <summary>
    /// 记录玩家是否猜中，没有猜中小玛丽结束
    /// </summary>
    private bool m_isWin = false;

    /// <summary>
    /// 玩家小玛丽次数
    /// </summary>
    private int m_LittleMaryCount;

    /// <summary>
    /// 记录当前页面中产生的动画
    /// </summary>
    private List<GameObject> m_AnimList = new List<GameObject>();

    // Use this for initialization
    void Start () {
        Init(); 
     	
	}

    // Update is called once per frame
    void Update()
    {
        m_DeltaTime += Time.deltaTime;
        // Until a full interval has built up, nothing moves; m_DeltaTime is reset at the end of
        // every ticked frame, whether or not the ring is turning.
        if (m_DeltaTime < m_Interval)
        {
            return;
        }
        if (m_isTurn)
        {

            // Each step re-rolls every result to a symbol from 1 to 6 (Range excludes its upper
            // bound) and shows it dark, so the values present when the ring stops are the final
            // results.
            for (int i = 0; i < m_ResultImg.Length; i++)
            {
                m_ResultNum[i] = UnityEngine.Random.Range(1, 7);

                Sprite heisprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/xml/icon_img_hei_0" + m_ResultNum[i]);

                if (heisprite != null)
                {
                    m_ResultImg[i].sprite = heisprite;
                }
            }

            // The current slot is lit with the coloured sprite of its symbol from m_TurnImgId.
            Sprite caisprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/xml/icon_img_cai_0" + m_TurnImgId[m_ShowTag]);

            if (caisprite != null)
            {
                AudioManager.PlayEffectAudio("Shz/num");
                m_TurnImg[m_ShowTag].sprite = caisprite;
            }
           

            // The slot lit on the previous step goes back to dark; from slot 0 the previous slot
            // is 23, which closes the ring.
            m_LastTag = m_ShowTag - 1;

            if (m_LastTag < 0)
            {
                m_LastTag = 23;
            }

            Sprite heisprite1 = ResourcesLoad.Load<Sprite>("Texture/ShzGame/xml/icon_img_hei_0" + m_TurnImgId[m_LastTag]);

            if (heisprite1 != null && m_LastTag >= 0)
            {
                m_TurnImg[m_LastTag].sprite = heisprite1;
            }

            m_TurnCount ++;


            // The ring stops only after it has wrapped past slot 23 at least once and then reaches
            // m_RandId. For example, from slot 10 with m_RandId 5 it lights 11 to 23, wraps, then
            // lights 0 to 5, for 19 steps.
            if (m_RoundNum >= 1 &&  m_ShowTag == m_RandId)
            {
                m_isTurn = false;

                for (int i = 0; i < m_ResultImg.Length; i++)
                {
                    Sprite caisprite1 = ResourcesLoad.Load<Sprite>("Texture/ShzGame/xml/icon_img_cai_0" + m_ResultNum[i]);

                    if (caisprite1 != null)
                    {
                        m_ResultImg[i].sprite = caisprite1;
                    }
                }

                CountScore();
            }
            // This also runs on the stopping step, so the next spin starts one slot past the last
            // stop, because m_ShowTag is never reset.
            m_ShowTag ++;

            if(m_ShowTag >= 24)
            {
                m_ShowTag = 0;
                m_RoundNum++;
            }
        }
        m_DeltaTime = 0;
    }

    public void Init()
    {
        // Reads the remaining chances from the game control; m_WinScore is zeroed here only, so it
        // adds up over every spin until the round ends.
        m_LittleMaryCount = ControlsBase<ShzGameControl>.Instance.getLittleMaryCount();
        m_LabCount.text = m_LittleMaryCount.ToString();
        m_WinScore = 0;
    }

    /// <summary>
    /// 开始游戏
    /// </summary>
    public void StartLottery()
    {
        m_LabTotalScore.text = ControlsBase<UserBaseInfoControl>.Instance.GetCoins().ToString();
        //清除动画
        foreach(var go in m_AnimList)
        {
            Destroy(go);
        }
        m_AnimList.Clear();

        // Each spin costs one chance; the label is clamped to 0 so that the final count of -1
        // never shows.
        m_LittleMaryCount--;
        m_LabCount.text = m_LittleMaryCount.ToString();
        if(m_LittleMaryCount <= 0)
        {
            m_LabCount.text = "0";
        }

        // Once chances run out, slots 0, 6, 12 and 18 all hold symbol 0, which no result from 1 to
        // 6 can equal, so this extra last spin never wins and takes CountScore's ending branch.
        // The round therefore has the starting count plus one spins.
        if(m_LittleMaryCount < 0)
        {
            m_RandId = UnityEngine.Random.Range(0, 4) * 6;//保证奖池只出现四个转动的奖池
        }
        else
        {
            m_RandId = UnityEngine.Random.Range(0, 24);
        }
        m_TotalTurnCount = 16 + m_RandId;
        // Only the lap counter is reset; the ring resumes from its current slot.
        m_RoundNum = 0;
        m_isTurn = true;
        m_isWin = false;
    }

    /// <summary>
    /// 计算分数
    /// </summary>
    private void CountScore()
    {
        // Counts results matching the stopped symbol from the left, stopping at the first
        // mismatch.
        int WinCount = 0;

        for (int i = 0; i < m_ResultNum.Length; i++)
        {
            if(m_TurnImgId[m_RandId] == m_ResultNum[i])
            {
                m_isWin = true;
                WinCount++;
            }
            else
            {
                break;
            }
        }

        // When fewer than four match from the left, matches from the right are added as well. For
        // [s, s, x, s] that gives 2 + 1 = 3. The left scan ends at a mismatch, so the two scans
        // never count the same icon.
        if (WinCount <= 3)
        {
            for (int i = m_ResultNum.Length - 1; i >= 0; i--)
            {
                if (m_TurnImgId[m_RandId] == m_ResultNum[i])
                {
                    m_isWin = true;
                    WinCount++;
                }
                else
                {
                    break;
                }
            }
        }

        // 4 matches pay 500x the symbol multiple, 3 pay 20x, 2 pay 2x and 1 pays 1x.
        if (WinCount == 4)
        {
            m_WinMultiple = 500 * m_RewardMultiple[m_TurnImgId[m_RandId]];
        }
        if (WinCount == 3)
        {
            m_WinMultiple = 20 * m_RewardMultiple[m_TurnImgId[m_RandId]];
        }

        if (WinCount == 1 || WinCount == 2)
        {
            m_WinMultiple = WinCount * m_RewardMultiple[m_TurnImgId[m_RandId]];
        }

        // With no match, m_WinMultiple keeps its old value, but it goes unused because m_isWin
        // stays false.
        if (m_isWin)
        {
            // The prefab number is the symbol id plus 3. One animation is placed on the stopped
            // ring slot and one on each matching result, including matches that were not counted.
            // All of them are kept in m_AnimList so that StartLottery can destroy them.
            GameObject go = Instantiate(ResourcesLoad.Load<GameObject>("Prefab/ShzGame/result_anim_" + (m_TurnImgId[m_RandId] + 3)));
            if(go != null)
            {
                go.transform.localScale = new Vector3(0.8f, 0.65f, 1);
                go.gameObject.SetActive(true);
                go.transform.SetParent(m_TurnImg[m_RandId].transform, false);
                m_AnimList.Add(go);
            }

            for (int i = 0; i < m_ResultNum.Length; i++)
            {
                if(m_TurnImgId[m_RandId] == m_ResultNum[i])
                {
                    GameObject go1 = Instantiate(ResourcesLoad.Load<GameObject>("Prefab/ShzGame/result_anim_" + (m_TurnImgId[m_RandId] + 3)));
                    if (go1 != null)
                    {
                        go1.transform.localScale = new Vector3(0.8f, 0.6f, 1);
                        go1.gameObject.SetActive(true);
                        go1.transform.SetParent(m_ResultImg[i].transform, false);
                        m_AnimList.Add(go1);
                    }
                }
            }

            // For example, symbol 2 (multiple 70) with three matches gives 20 × 70 = 1400, which
            // adds 14000 here.
            m_WinScore += m_WinMultiple * 10;
            m_LabWinScore.text = m_WinScore.ToString();
        }

        // While chances remain, the next spin starts whether or not this one won; a win only
        // stretches the pause from 1 s to 3 s. The m_isTurn check keeps a queued callback from
        // restarting a spin that is already running.
        if (m_LittleMaryCount >= 0)
        {
            if (m_isWin)
            {
                DOTween.Sequence()
                .AppendInterval(3f)
                .AppendCallback(() => {
                    if (!m_isTurn)
                    {
                        StartLottery();
                    }
                });
            }
            else
            {
                DOTween.Sequence()
                .AppendInterval(1f)
                .AppendCallback(() => {
                    if (!m_isTurn)
                    {
                        StartLottery();
                    }
                });
            }
        }
        else
        {
            // The round ends here: the stored chance count is set to 0, and the whole accumulated
            // win is credited before the coin label is refreshed.
            m_LabCount.text = "0";
            ControlsBase<ShzGameControl>.Instance.setLittleMaryCount(0);
            ControlsBase<UserBaseInfoControl>.Instance.AddCoins(m_WinScore);

            m_LabTotalScore.text = ControlsBase<UserBaseInfoControl>.Instance.GetCoins().ToString();

            // The WIN popup grows from a scale of 0.1 to full size over 1 s on the background.
            GameObject go = Instantiate(ResourcesLoad.Load<GameObject>("Prefab/ShzGame/WinScore"));
            if (go != null)
            {
                go.GetComponent<Text>().text = "WIN" + m_WinScore;
                go.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
                go.gameObject.SetActive(true);
                go.transform.SetParent(m_Bg.transform, false);
                go.transform.DOScale(new Vector3(1, 1, 1), 1);
            }

            // After 2 s the popup is removed, this view is hidden and the main view's playing flag
            // is cleared. The main view then either resumes auto play with the manual button
            // enabled, or re-enables the auto and start buttons.
            DOTween.Sequence()
                .AppendInterval(2f)
                .AppendCallback(() => {
                    Destroy(go);
                    gameObject.SetActive(false); m_SHZ.GetComponent<ShzGameView>().m_isPlaying = false;
                    if (m_SHZ.GetComponent<ShzGameView>().m_isLastStateAuto)
                    {
                        m_SHZ.GetComponent<ShzGameView>().GameAuto();
                        m_SHZ.GetComponent<ShzGameView>().m_ManualBtn.interactable = true;
                    }
                    else
                    {
                        m_SHZ.GetComponent<ShzGameView>().m_AutoBtn.interactable = true;
                        m_SHZ.GetComponent<ShzGameView>().m_StartBtn.interactable = true;
                    }
                });
        }
    }

    /// <summary>
    /// 背景图
    /// </summary>
    public GameObject m_Bg;

    /// <summary>
    /// 水浒传界面
    /// </summary>
    public GameObject m_SHZ;
}
