/*
 * Runs a repeating betting round on a 32-tile track. Init opens a 16-second betting window and
 * closes it. After 19 seconds it calls GameStart, which arms the car run that Update advances one
 * tile at a time until the car stops on a random tile. showResult then pays out, plays the result
 * panels and updates the history strip, and Init is scheduled again 19 seconds later. Player bets
 * go from ClickBet or ClickRenewalBet into PlayerBet, which shares the per-area totals with the
 * random non-player bets from testBetChips. Coins are read and changed through
 * UserBaseInfoControl, and RefreshCoin redraws the balance every frame.
 */
using DG.Tweening;
using LitJson;
using Spine.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Links two index spaces through m_WinTag: the 32 tiles (waypoints, m_HighLight, m_Icon) and the
/// eight betting areas (every per-area array and button set). Round timing comes from chained
/// DOTween delays rather than from m_Step.
/// </summary>
public class BenzBmwView : ViewBase<BenzBmwView>
{
    public GameObject m_SecPageCanvas;
    /// <summary>
    /// Indexed by tile 0–31, like waypoints and m_HighLight; showResult attaches the hit effect to
    /// m_Icon[m_RandId].
    /// </summary>
    public Image[] m_Icon;
    /// <summary>
    /// One highlight per tile; Update shows the car's tile at full alpha and fades the tile behind
    /// it.
    /// </summary>
    public Image[] m_HighLight;
    public GameObject m_Car;
    public GameObject m_RecordPanel;
    public GameObject m_ChipsPanel;
    public GameObject m_ResultPanel;
    /// <summary>
    /// This array and the ones below it up to m_BetBtn are indexed by area 0–7, the values stored
    /// in m_WinTag. PlayerBet also uses each m_WinBetImage position as the centre for scattering
    /// chips.
    /// </summary>
    public GameObject[] m_WinBetImage;
    public GameObject[] m_PlayerBetInfo;
    public Text[] m_LabBetInfo;
    public Text[] m_LabTotalBetInfo;
    public Button[] m_BetBtn;
    /// <summary>
    /// Parallel to m_BetChips: button i selects chip value m_BetChips[i] and is enabled only while
    /// the balance covers that value.
    /// </summary>
    public Button[] m_SelectBetLvBtn;
    public Button m_RenewalBetBtn;
    public Button m_TablePlayers;
    public Image m_Tips;
    public Text m_LabCountDown;
    /// <summary>
    /// Spine animation switched among its stop, start and big-win tracks by Init, the 19-second
    /// callback and showResult.
    /// </summary>
    public SkeletonAnimation m_Light;
    public GameObject m_Mask;
    public GameObject m_EffectPanel;
    public Text m_LabCoinNum;

    int m_Step;     //1-下注中，2-点击forbid，3-开奖中
    /// <summary>
    /// Seconds gathered since the car last advanced; Update compares this with m_Interval.
    /// </summary>
    float m_DeltaTime;
    [SerializeField]
    float m_Interval = 0.2f;
    float m_MaxInterval = 0.05f;    //最大位移时间间隔
    /// <summary>
    /// True while a car run is in progress: set by GameStart and cleared when the car stops on
    /// m_RandId.
    /// </summary>
    bool m_isTurn;
    /// <summary>
    /// Step counter for this run and the value it must reach before the car may stop; GameStart
    /// explains how the two line up.
    /// </summary>
    int m_TurnCount;
    int m_TotalTurnCount;
    /// <summary>
    /// Tile the car is on, 0–31. It is carried over between runs, so each run starts where the last
    /// one stopped.
    /// </summary>
    int m_ShowTag;
    int m_LastTag;
    /// <summary>
    /// Tile of the previous stop, used by GameStart to keep m_TurnCount one ahead of m_ShowTag
    /// modulo 32.
    /// </summary>
    int m_LastRoundTag;
    /// <summary>
    /// Stop tile chosen by GameStart, 0–31; showResult maps it to an area through m_WinTag.
    /// </summary>
    int m_RandId;
    /// <summary>
    /// Steps taken in this run. It drives the speed-up over the first ten steps and starts the loop
    /// sound after 35.
    /// </summary>
    int m_ThisTurnNum;

    bool m_isWin;

    int m_BetLv;                    //当前选择下注档次
    int[] m_BetChips = { 1000, 10000, 100000, 500000, 1000000 };//下注档次

    /// <summary>
    /// Seconds shown in m_LabCountDown: Init sets 16, bet close sets 4 and the run start sets 19.
    /// </summary>
    float m_CountDown;

    /// <summary>
    /// Parallel to m_RecordIcon, holding the area history and its icons. showResult adds one entry
    /// and removes the oldest, so both stay at eight.
    /// </summary>
    List<int> m_RecordList = new List<int>();
    List<GameObject> m_RecordIcon = new List<GameObject>();

    /// <summary>
    /// Make the loop and slow-down sounds start only once per run; both flags are cleared when the
    /// car stops.
    /// </summary>
    bool m_isCarLoop;
    bool m_isCarSlow;

    /// <summary>
    /// Icon sprite names indexed by area 0–7, used for the history strip.
    /// </summary>
    string[] m_IconName = { "dazhong2_tb","dazhong_tb","benci2_tb","benci_tb","baoma2_tb","baoma_tb","baoshijie2_tb","baoshijie_tb" };


    /// <summary>
    /// Maps each of the 32 tiles to its area. The pattern repeats every eight tiles, so tile 13
    /// gives area 5.
    /// </summary>
    int[] m_WinTag = { 0, 1, 2, 3, 4, 5, 6, 7, 0, 1, 2, 3, 4, 5, 6, 7, 0, 1, 2, 3, 4, 5, 6, 7, 0, 1, 2, 3, 4, 5, 6, 7 };//大众大众 奔驰奔驰 宝马宝马 保时捷保时捷
    /// <summary>
    /// Payout multiplier per area: a 10000 bet on area 5 returns 10000 × 30 = 300000 when area 5
    /// wins.
    /// </summary>
    int[] m_WinMul = { 3, 10, 5, 20, 3, 30, 5, 40 };//大众大众 奔驰奔驰 宝马宝马 保时捷保时捷
    /// <summary>
    /// Per-area totals of all bets, player and simulated, shown in m_LabTotalBetInfo.
    /// </summary>
    int[] m_TotalBetInfo = new int[8];
    int[] m_BetInfo = new int[8];//当前玩家的垂注额
    /// <summary>
    /// Copied from m_BetInfo when betting closes, so ClickRenewalBet replays the round before the
    /// current one.
    /// </summary>
    int[] m_LastBetInfo = new int[8];//上一把玩家下注

    /// <summary>
    /// Car positions, one per tile in track order, with index 31 wrapping back to 0. Update moves
    /// the car onto waypoints[m_ShowTag] and turns it toward the next entry.
    /// </summary>
    Vector3[] waypoints = {
    new Vector3(-6.410174f,0.3572656f,98.19922f),
    new Vector3(-6.352392f,1.151772f,98.19922f),
    new Vector3(-6.049035f,1.801823f,98.19922f),
    new Vector3(-5.615667f,2.191854f,98.19922f),
    new Vector3(-4.893388f,2.509656f,98.19922f),
    new Vector3(-3.954426f,2.538548f,98.19922f),
    new Vector3(-2.740998f,2.538548f,98.19922f),
    new Vector3(-1.484233f,2.538548f,98.19922f),
    new Vector3(-0.2708048f,2.538548f,98.19922f),
    new Vector3(0.9570686f,2.538548f,98.19922f),
    new Vector3(2.199389f,2.538548f,98.19922f),
    new Vector3(3.456153f,2.538548f,98.19922f),
    new Vector3(4.38067f,2.495211f,98.19922f),
    new Vector3(5.088504f,2.177408f,98.19922f),
    new Vector3(5.579653f,1.58514f,98.19922f),
    new Vector3(5.753f,1.050653f,98.19922f),
    new Vector3(5.839673f,0.3283745f,98.19922f),
    new Vector3(5.724109f,-0.4805776f,98.19922f),
    new Vector3(5.420752f,-1.202857f,98.19922f),
    new Vector3(4.972939f,-1.621778f,98.19922f),
    new Vector3(4.322888f,-1.867353f,98.19922f),
    new Vector3(3.456153f,-1.91069f,98.19922f),//third
    new Vector3(2.156052f,-1.91069f,98.19922f),
    new Vector3(0.9570686f,-1.91069f,98.19922f),
    new Vector3(-0.256359f,-1.91069f,98.19922f),
    new Vector3(-1.484233f,-1.91069f,98.19922f),
    new Vector3(-2.755444f,-1.91069f,98.19922f),
    new Vector3(-3.954426f,-1.91069f,98.19922f),
    new Vector3(-4.994508f,-1.852907f,98.19922f),
    new Vector3(-5.731232f,-1.506213f,98.19922f),
    new Vector3(-6.106817f,-1.072846f,98.19922f),
    new Vector3(-6.352392f,-0.4083499f,98.19922f),
};

    // Use this for initialization
    void Start()
    {
        // Seeds the history strip with eight random areas before the first round. Icon i is placed
        // at y = −225 + 64·i, so the icons sit from −225 up to 223, the slots that showResult's
        // slide-down keeps using.
        AudioManager.PlayBGM("BenzBMW/benchi_bgm");

        m_RecordList.Clear();
        m_RecordIcon.Clear();
        for (int i = 0; i < 8; i++)
        {
            int index = UnityEngine.Random.Range(0, 8);
            m_RecordList.Add(index);

            GameObject go = (GameObject)GameObject.Instantiate(ResourcesLoad.Load("Prefab/BenzBMW/recordIcon"), Vector3.zero, Quaternion.identity);
            if (go != null)
            {
                go.SetActive(true);
                go.transform.SetParent(m_RecordPanel.transform, false);
                go.transform.localPosition = new Vector3(0, -225 + i * 64, 0);

                Sprite sp = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/" + m_IconName[index]);
                if (sp != null)
                {
                    go.GetComponent<Image>().sprite = sp;
                }
                m_RecordIcon.Add(go);
            }
        }

        // Init starts the round cycle; ClcikBetLv(0) selects the smallest chip so that ClickBet
        // has a valid m_BetLv from the start.
        Init();
        ClcikBetLv(0);

        RefreshCoin();
    }

    // Update is called once per frame
    void Update()
    {
        // Time accumulates every frame, but the car advances only once m_DeltaTime reaches
        // m_Interval, so a smaller interval means a faster car.
        m_DeltaTime += Time.deltaTime;
        RefreshCoin();

        if (m_CountDown > 0)
        {
            m_CountDown -= Time.deltaTime;
            // The label shows whole seconds left, truncated, so 3.7 displays as 3.
            m_LabCountDown.text = "" + (int)m_CountDown;
        }


        if (m_DeltaTime < m_Interval)
        {
            // Returning here skips the reset at the end, so the gathered time carries over until
            // the interval is reached.
            return;
        }
        if (m_isTurn)
        {
            // Speed-up: ten decrements of 0.015 take the step time from 0.2 to 0.05 seconds per
            // tile.
            if(m_ThisTurnNum < 10)
            {
                m_Interval -= 0.015f;
            }

            if(m_ThisTurnNum > 35&& m_isCarLoop == false)
            {
                m_isCarLoop = true;
                AudioManager.PlayEffectAudio("BenzBMW/benchi_loop",true);
            }

            // Slow-down starts once m_TurnCount passes m_TotalTurnCount − 10. With the alignment
            // set in GameStart this covers the last eleven steps, the stop step included, each
            // adding 0.02 seconds.
            if(m_TurnCount > m_TotalTurnCount-10)
            {
                m_Interval += 0.02f;

                if(m_isCarSlow == false)
                {
                    m_isCarSlow = true;
                    AudioManager.StopAudio("BenzBMW/benchi_loop");
                    AudioManager.PlayEffectAudio("BenzBMW/benchi_slow",false);
                }
            }

            // Turns the car toward the tile after this one, wrapping from 31 to 0, while it moves
            // onto the current tile.
            if (m_ShowTag + 1 >= 32)
            {
                rototaCar(waypoints[0]);
            }
            else
            {
                rototaCar(waypoints[m_ShowTag + 1]);
            }


            // The move lasts the current step time, so consecutive moves chain into one another as
            // the speed changes.
            DG.Tweening.ShortcutExtensions.DOMove(m_Car.transform, waypoints[m_ShowTag], m_Interval).SetEase(Ease.Linear);

            //渐变
            ShortcutExtensions46.DOColor(m_HighLight[m_ShowTag], new Color(255, 255, 255, 1), 0);

            //消失
            for (int i = 0; i < 1; i++)//1是拖尾数量
            {
                // Trail of length one: from the second step on, the tile just behind the car fades
                // out over 0.7 seconds. At tile 0 the index wraps to 31.
                if (m_ThisTurnNum > i)
                {
                    m_LastTag = m_ShowTag - (i + 1);
                    if (m_LastTag < 0)
                    {
                        m_LastTag = m_ShowTag - (i + 1) + 32;
                    }
                    ShortcutExtensions46.DOColor(m_HighLight[m_LastTag], new Color(255, 255, 255, 0), 0.7f);
                }
            }

            // The car stops only after the minimum step count and only on the chosen tile.
            // m_LastRoundTag records the stop so the next GameStart keeps the counters aligned,
            // and the early return leaves the counters as they are.
            if (m_TurnCount >= m_TotalTurnCount && m_ShowTag == m_RandId)
            {
                AudioManager.PlayEffectAudio("BenzBMW/benchi_stop",false);
                m_isCarLoop = false;
                m_isCarSlow = false;

                m_LastRoundTag = m_ShowTag;
                m_isTurn = false;
                showResult();
                return;
            }

            // m_TurnCount and m_ShowTag advance together, which keeps their difference fixed
            // modulo 32 for the whole run.
            m_TurnCount++;
            m_ShowTag++;
            m_ThisTurnNum++;
            if (m_ShowTag >= 32)
            {
                m_ShowTag = 0;
            }
        }

        // Also reached when no run is active, so the timer keeps restarting while idle.
        m_DeltaTime = 0;
    }

    /// <summary>
    /// //小车转到指定位置
    /// </summary>
    /// <param name="pos"></param>
    private void rototaCar(Vector3 pos)
    {
        // Works in the car's local space, where the car faces its local +x axis. A target straight
        // along +x gives angle 90 and a turn of 90 − 90 = 0. A target along +y gives atan2(0,1) =
        // 0 and a turn of +90 degrees.
        Vector3 vectorTarget = m_Car.transform.InverseTransformPoint(pos);

        vectorTarget.Normalize();

        float angle = Mathf.Atan2(vectorTarget.x, vectorTarget.y) * Mathf.Rad2Deg;

        angle = Mathf.Abs(angle);

        Vector3 vectorLeft = new Vector3(-1, 0, 0); //向左或向右向量
        Vector3 vectorRight = new Vector3(1, 0, 0); //向左或向右向量

        // For the normalised target these dot products are −x and x. A target on the left or dead
        // ahead takes the first branch, angle + 90; one on the right takes 90 − angle.
        float leftOrRight = Vector3.Dot(vectorTarget, vectorLeft); //计算向量之间的点积
        float rightOrRight = Vector3.Dot(vectorTarget, vectorRight); //计算向量之间的点积

        // On tiles 3–11 and 19–27 the turn lasts the step time plus 0.08 seconds; on all other
        // tiles it lasts plus 0.15. Blendable rotations add onto any turn still running.
        if ((m_ShowTag >= 3 && m_ShowTag <= 11) || (m_ShowTag >= 19 && m_ShowTag <= 27))
        {
            if (leftOrRight >= 0)
            {
                m_Car.transform.DOBlendableRotateBy(new Vector3(0, 0, (angle + 90)), m_Interval + 0.08f, RotateMode.Fast);
            }
            else if (rightOrRight >= 0)
            {
                m_Car.transform.DOBlendableRotateBy(new Vector3(0, 0, -(angle - 90)), m_Interval + 0.08f, RotateMode.Fast);
            }
            else
            {
                MyDebug.LogError("dot有问题");
            }
        }
        else
        {
            if (leftOrRight >= 0)
            {
                m_Car.transform.DOBlendableRotateBy(new Vector3(0, 0, (angle + 90)), m_Interval + 0.15f, RotateMode.Fast);
            }
            else if (rightOrRight >= 0)
            {
                m_Car.transform.DOBlendableRotateBy(new Vector3(0, 0, -(angle - 90)), m_Interval + 0.15f, RotateMode.Fast);
            }
            else
            {
                MyDebug.LogError("dot有问题");
            }
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    void Init()
    {
        // Clears the chips from the last round. GetComponentsInChildren also returns the panel
        // itself, which the name check keeps along with anything else named Chips.
        RectTransform[] rectChipsPanel = m_ChipsPanel.GetComponentsInChildren<RectTransform>();
        foreach (var item in rectChipsPanel)
        {
            if (item.name != "Chips")
            {
                Destroy(item.gameObject);
            }
        }

        // The renewal button is enabled only if the last round held any player bet, which the loop
        // below checks.
        m_RenewalBetBtn.interactable = false;
        for (int i = 0; i < 8; i++)
        {
            m_WinBetImage[i].SetActive(false);

            m_TotalBetInfo[i] = 0;
            m_BetInfo[i] = 0;

            m_BetBtn[i].interactable = true;

            m_LabTotalBetInfo[i].text = string.Empty;
            m_LabBetInfo[i].text = string.Empty;
            m_LabTotalBetInfo[i].gameObject.SetActive(false);
            m_PlayerBetInfo[i].SetActive(false);

            if (m_LastBetInfo[i] > 0)
            {
                m_RenewalBetBtn.interactable = true;
            }
        }

        // A chip level can be chosen only if the balance covers its value. This loop indexes
        // m_BetChips, so there must be no more level buttons than its five values.
        for (int i = 0; i < m_SelectBetLvBtn.Length; i++)
        {
            if (ControlsBase<UserBaseInfoControl>.Instance.GetCoins() >= m_BetChips[i])
            {
                m_SelectBetLvBtn[i].interactable = true;
            }
            else
            {
                m_SelectBetLvBtn[i].interactable = false;
            }
        }

        // Opens betting. All delays below are measured from this call, and one round lasts 19 + 19
        // = 38 seconds until Init runs again.
        m_Step = 1;
        m_CountDown = 16;

        Sprite sp = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/qingxz_z");
        if (sp != null)
        {
            m_Tips.sprite = sp;
        }

        m_Light.state.SetAnimation(0, "03_stop", true);

        var countdown = (GameObject)GameObject.Instantiate(ResourcesLoad.Load("Prefab/Effect/mini_game/benchibaoma/start_bet_01"), Vector3.zero, Quaternion.identity);
        if (countdown != null)
        {
            countdown.SetActive(true);
            countdown.transform.SetParent(m_EffectPanel.transform, false);
        }

        AudioManager.PlayEffectAudio("BenzBMW/bcbm_xz_start");

        // The start effect is removed after three seconds, and simulated bets begin one second in.
        DOTween.Sequence().AppendInterval(3).AppendCallback(() =>
        {
            Destroy(countdown);
        });

        DOTween.Sequence().AppendInterval(1).AppendCallback(() =>
        {
            testBetChips();
        });

        // At 16 seconds betting closes: buttons lock, and this round's player bets become
        // m_LastBetInfo for the next round's renewal.
        DOTween.Sequence().AppendInterval(16).AppendCallback(() =>
        {
            for (int i = 0; i < 8; i++)
            {
                m_BetBtn[i].interactable = false;
                m_LastBetInfo[i] = m_BetInfo[i];
            }
            for (int i = 0; i < m_SelectBetLvBtn.Length; i++)
            {
                m_SelectBetLvBtn[i].interactable = false;
            }
            m_RenewalBetBtn.interactable = false;

            m_Step = 2;
            m_CountDown = 4;

            Sprite sp1 = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/dengdaiks_z");
            if (sp1 != null)
            {
                m_Tips.sprite = sp1;
            }

            m_Mask.SetActive(true);
            ShortcutExtensions46.DOColor(m_Mask.GetComponent<Image>(), new Color(0, 0, 0, 0.6f), 0.2f);

            var effect = (GameObject)GameObject.Instantiate(ResourcesLoad.Load("Prefab/Effect/mini_game/benchibaoma/count_down_01"), Vector3.zero, Quaternion.identity);
            if (effect != null)
            {
                effect.SetActive(true);
                effect.transform.SetParent(m_Mask.transform, false);
            }

            // Countdown clips play at 0, 1, 2 and 3 seconds after close with suffixes 3, 2, 1 and
            // 0, each started twice.
            AudioManager.PlayEffectAudio("BenzBMW/bcbm_0" + 3);

            AudioManager.PlayEffectAudio("BenzBMW/bcbm_0" + 3);

            DOTween.Sequence().AppendInterval(1).AppendCallback(() =>
            {
                AudioManager.PlayEffectAudio("BenzBMW/bcbm_0" + 2);

                AudioManager.PlayEffectAudio("BenzBMW/bcbm_0" + 2);
            });

            DOTween.Sequence().AppendInterval(2).AppendCallback(() =>
            {
                AudioManager.PlayEffectAudio("BenzBMW/bcbm_0" + 1);

                AudioManager.PlayEffectAudio("BenzBMW/bcbm_0" + 1);
            });

            DOTween.Sequence().AppendInterval(3).AppendCallback(() =>
            {
                AudioManager.PlayEffectAudio("BenzBMW/bcbm_0" + 0);

                AudioManager.PlayEffectAudio("BenzBMW/bcbm_0" + 0);
            });

            // The mask fades out at 3.45 seconds. At 5 seconds it is hidden and the effect
            // destroyed, two seconds after GameStart has begun the run.
            DOTween.Sequence().AppendInterval(3.45f).AppendCallback(() =>
            {

                ShortcutExtensions46.DOColor(m_Mask.GetComponent<Image>(), new Color(0, 0, 0, 0), 0.2f);
            });

            DOTween.Sequence().AppendInterval(5).AppendCallback(() =>
            {
                Destroy(effect);
                m_Mask.SetActive(false);

            });
        });

        // At 19 seconds the run starts, and the nested 19-second delay calls Init again, closing
        // the loop.
        DOTween.Sequence().AppendInterval(19).AppendCallback(() =>
        {
            m_Step = 3;
            m_CountDown = 19;

            Sprite sp1 = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/kaijiangsj_z");
            if (sp1 != null)
            {
                m_Tips.sprite = sp1;
            }

            DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
            {
                m_Light.state.SetAnimation(0, "01_start", true);
            });

            GameStart();

            DOTween.Sequence().AppendInterval(19).AppendCallback(() =>
            {
                Init();
            });
        });
    }

    /// <summary>
    /// 刷新金币
    /// </summary>
    void RefreshCoin()
    {
        // Balances of 10^8 or more show in units of 亿, and 10^4 or more in units of 万, both
        // truncated to two decimals by Round. For example, 123456 becomes 12.3456 and displays as
        // 12.34万.
        if (ControlsBase<UserBaseInfoControl>.Instance.GetCoins() >= 10000 * 10000)
        {
            m_LabCoinNum.text = Round(ControlsBase<UserBaseInfoControl>.Instance.GetCoins() / (10000 * 10000f)) + "亿";
        }
        else if (ControlsBase<UserBaseInfoControl>.Instance.GetCoins() >= 10000)
        {
            m_LabCoinNum.text = Round(ControlsBase<UserBaseInfoControl>.Instance.GetCoins() / 10000f) + "万";
        }
        else
        {
            m_LabCoinNum.text = ControlsBase<UserBaseInfoControl>.Instance.GetCoins().ToString();
        }
    }

    /// <summary>
    /// 测试下注
    /// </summary>
    void testBetChips()
    {
        // Reschedules itself every second only while m_Step is 1, so it stops by itself once
        // betting closes. Each tick places ten non-player bets of a random chip value on random
        // areas, and these change only the totals.
        if (m_Step == 1)
        {
            PlayersBetAnim();

            for (int i = 0; i < 10; i++)
            {
                int betTag = UnityEngine.Random.Range(0, 8);
                int betChipsTag = UnityEngine.Random.Range(0, 5);
                PlayerBet(false, betTag, m_BetChips[betChipsTag]);
            }
            DOTween.Sequence().AppendInterval(1).AppendCallback(() =>
            {
                testBetChips();
            });
        }

    }

    /// <summary>
    /// 玩家动态列表渐变动画
    /// </summary>
    void PlayersBetAnim()
    {
        // Bobs the players button 5 units up and back twice, 0.4 seconds in all; the blendable
        // moves bring it back to its start position.
        DOTween.Sequence()
            .Append(m_TablePlayers.transform.DOBlendableLocalMoveBy(new Vector3(0, 5, 0), 0.1f))
            .Append(m_TablePlayers.transform.DOBlendableLocalMoveBy(new Vector3(0, -5, 0), 0.1f))
            .Append(m_TablePlayers.transform.DOBlendableLocalMoveBy(new Vector3(0, 5, 0), 0.1f))
            .Append(m_TablePlayers.transform.DOBlendableLocalMoveBy(new Vector3(0, -5, 0), 0.1f));

    }

    void GameStart()
    {
        // Hides every tile highlight at once before the run begins.
        foreach (var item in m_HighLight)
        {
            ShortcutExtensions46.DOColor(item, new Color(255, 255, 255, 0), 0);
        }

        // Integer Random.Range excludes the maximum, so the stop tile is 0–31.
        m_RandId = UnityEngine.Random.Range(0, 32);

        // m_ShowTag still holds m_LastRoundTag, so m_TurnCount starts one above it and stays ≡
        // m_ShowTag + 1 (mod 32). The car then stops at m_TurnCount = 97 + m_RandId. From a last
        // stop of 5 to target 10, the counter runs from 6 to 107: 101 moves, three full laps plus
        // five tiles.
        m_TurnCount = m_LastRoundTag + 1;
        m_TotalTurnCount = 32 + 32 + 32 + m_RandId;
        m_DeltaTime = 0;
        m_ThisTurnNum = 0;
        // Resets the step time, because the previous run ended slowed down.
        m_Interval = 0.2f;

        m_isTurn = true;

        m_isWin = false;

        AudioManager.PlayEffectAudio("BenzBMW/benchi_start",false);
    }

    void PlayerBet(bool isPlayer, int tag, int betNum)
    {
        // Non-positive amounts are ignored before any sound or state change.
        if (betNum <= 0)
        {
            return;
        }

        AudioManager.PlayEffectAudio("BenzBMW/xiazhu");

        Vector3 pos = new Vector3(-587.5f, -222.5f, 0);
        // Only the player's bets update m_BetInfo, the player label and the balance; both kinds of
        // bet add to m_TotalBetInfo. Each kind of chip flies from its own start point.
        if (isPlayer)
        {
            pos = new Vector3(-500f, -330, 0);

            m_BetInfo[tag] += betNum;
            m_PlayerBetInfo[tag].SetActive(true);
            m_LabBetInfo[tag].text = m_BetInfo[tag].ToString();
            if (m_BetInfo[tag] >= 10000 * 10000)
            {
                m_LabBetInfo[tag].text = Round(m_BetInfo[tag] / (10000 * 10000f)) + "亿";
            }
            else if (m_BetInfo[tag] >= 10000)
            {
                m_LabBetInfo[tag].text = Round(m_BetInfo[tag] / 10000f) + "万";
            }

            // The stake is deducted here, and showResult later adds back bet × multiplier, so the
            // net gain on a winning area is bet × (multiplier − 1).
            ControlsBase<UserBaseInfoControl>.Instance.AddCoins(-betNum);
            RefreshCoin();
        }
        else
        {
            pos = new Vector3(-587.5f, -222.5f, 0);
        }

        m_TotalBetInfo[tag] += betNum;
        m_LabTotalBetInfo[tag].gameObject.SetActive(true);
        m_LabTotalBetInfo[tag].text = m_TotalBetInfo[tag].ToString();
        if (m_TotalBetInfo[tag] >= 10000 * 10000)
        {
            m_LabTotalBetInfo[tag].text = Round(m_TotalBetInfo[tag] / (10000 * 10000f)) + "亿";
        }
        else if (m_TotalBetInfo[tag] >= 10000)
        {
            m_LabTotalBetInfo[tag].text = Round(m_TotalBetInfo[tag] / 10000f) + "万";
        }

        GameObject go = (GameObject)GameObject.Instantiate(ResourcesLoad.Load("Prefab/BenzBMW/chip"), Vector3.zero, Quaternion.identity);
        if (go != null)
        {
            // Chip sprite by amount: up to 100000 uses the first sprite, and exactly 500000 or
            // 1000000 the second or third. Any other amount above 100000, such as a renewal total
            // of 600000, keeps the prefab's sprite.
            if (betNum <= 100000)
            {
                Sprite sp1 = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/chip_btn_1000_01");
                if (sp1 != null)
                {
                    go.GetComponent<Image>().sprite = sp1;
                }
            }
            else if (betNum == 500000)
            {
                Sprite sp2 = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/chip_btn_1000_02");
                if (sp2 != null)
                {
                    go.GetComponent<Image>().sprite = sp2;
                }
            }
            else if (betNum == 1000000)
            {
                Sprite sp3 = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/chip_btn_1000_03");
                if (sp3 != null)
                {
                    go.GetComponent<Image>().sprite = sp3;
                }
            }
            go.GetComponent<Image>().SetNativeSize();

            go.SetActive(true);
            go.transform.SetParent(m_ChipsPanel.transform, false);
            go.transform.localPosition = pos;
            DG.Tweening.ShortcutExtensions.DOScale(go.transform, new Vector3(0.8f, 0.8f, 0.8f), 0);
            // Integer Random.Range gives a tilt of −30 to 29 degrees.
            int rot = UnityEngine.Random.Range(-30, 30);
            DG.Tweening.ShortcutExtensions.DOBlendableLocalRotateBy(go.transform, new Vector3(0, 0, rot), 0f);

            // The chip lands at a random point around the area's win image, up to 50 units below
            // its position. Areas 0–1 and 6–7 use a horizontal range shifted off-centre.
            float left = m_WinBetImage[tag].transform.localPosition.x;
            float top = m_WinBetImage[tag].transform.localPosition.y;
            float rx = 0;
            float ry = 0;
            if (tag == 0 || tag == 1)
            {
                rx = UnityEngine.Random.Range(left - 80, left + 50);
                ry = UnityEngine.Random.Range(top - 50, top);
            }
            else if (tag == 6 || tag == 7)
            {
                rx = UnityEngine.Random.Range(left - 40, left + 80);
                ry = UnityEngine.Random.Range(top - 50, top);
            }
            else
            {
                rx = UnityEngine.Random.Range(left - 70, left + 70);
                ry = UnityEngine.Random.Range(top - 50, top);
            }
            // Flight time falls with the area index, from 1.5 seconds for areas 0–1 down to 0.9
            // for areas 6–7.
            float speed = 1f;
            if (tag <= 1)
            {
                speed = 1.5f;
            }
            else if (tag <= 3)
            {
                speed = 1.3f;
            }
            else if (tag <= 5)
            {
                speed = 1.1f;
            }
            else if (tag <= 7)
            {
                speed = 0.9f;
            }
            go.transform.DOLocalMove(new Vector3(rx, ry, 0), speed).SetEase(Ease.OutExpo);
        }
    }

    /// <summary>
    /// 显示结果
    /// </summary>
    void showResult()
    {
        // Draws 1–10. A 1 pays the even areas 0, 2, 4 and 6, a 2 or 3 pays every area, and 4–10
        // pay only the stop tile's area. Draws 1–3 count as a big win and pay whatever tile the
        // car stopped on.
        int rand = UnityEngine.Random.Range(1, 11);

        bool isBigWin = false;

        if (rand == 1)
        {
            for (int i = 0; i < 8; i++)
            {
                if (i % 2 == 0)
                {
                    int winNum = m_BetInfo[i] * m_WinMul[i];
                    ControlsBase<UserBaseInfoControl>.Instance.AddCoins(winNum);
                }
            }
            isBigWin = true;
        }
        else if (rand == 2)
        {
            for (int i = 0; i < 8; i++)
            {
                int winNum = m_BetInfo[i] * m_WinMul[i];
                ControlsBase<UserBaseInfoControl>.Instance.AddCoins(winNum);
            }
            isBigWin = true;
        }
        else if (rand == 3)
        {
            for (int i = 0; i < 8; i++)
            {
                int winNum = m_BetInfo[i] * m_WinMul[i];
                ControlsBase<UserBaseInfoControl>.Instance.AddCoins(winNum);
            }
            isBigWin = true;
        }
        else
        {
            isBigWin = false;

            // Normal outcome: stop tile 13 gives area 5 and multiplier 30, so a player bet of
            // 10000 there returns 300000. An area with no player bet returns 0.
            int winNum = m_BetInfo[m_WinTag[m_RandId]] * m_WinMul[m_WinTag[m_RandId]];
            ControlsBase<UserBaseInfoControl>.Instance.AddCoins(winNum);
        }
        RefreshCoin();

        // After one second either the big-win panel or the normal result panel appears over the
        // mask, and its children are found by name.
        if (isBigWin)
        {
            DG.Tweening.DOTween.Sequence().AppendInterval(1.0f).AppendCallback(() =>
            {
                GameObject go = (GameObject)GameObject.Instantiate(ResourcesLoad.Load("Prefab/BenzBMW/bigwin"), Vector3.zero, Quaternion.identity);
                if (go != null)
                {
                    m_Mask.SetActive(true);
                    ShortcutExtensions46.DOColor(m_Mask.GetComponent<Image>(), new Color(0, 0, 0, 0.6f), 0.2f);

                    go.SetActive(true);
                    go.transform.localPosition = new Vector3(0, 50, 0);
                    go.transform.SetParent(m_ResultPanel.transform, false);

                    ShortcutExtensions.DOScale(go.transform, new Vector3(3, 3, 3), 0f);
                    DG.Tweening.DOTween.Sequence()
                    .Append(go.transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.2f))
                    .Append(go.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f));
                    RectTransform[] rect = go.GetComponentsInChildren<RectTransform>();
                    foreach (var item in rect)
                    {
                        switch (item.name)
                        {
                            // The icon pops in at 0.4 seconds. At 2 seconds it is moved under
                            // m_EffectPanel so that destroying the panel leaves it alive. It then
                            // flies to (600, 230) while shrinking and is destroyed, with the mask
                            // hidden, 0.4 seconds later.
                            case "icon":
                                if (rand == 1)
                                {
                                    Sprite sp2 = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/xiaosixi_z");
                                    if (sp2 != null)
                                    {
                                        item.GetComponent<Image>().sprite = sp2;
                                    }
                                }
                                else if (rand == 2)
                                {
                                    Sprite sp2 = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/dasixi_z");
                                    if (sp2 != null)
                                    {
                                        item.GetComponent<Image>().sprite = sp2;
                                    }
                                    AudioManager.PlayEffectAudio("BenzBMW/dasixi");
                                }
                                else if (rand == 3)
                                {
                                    Sprite sp2 = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/damanguan_z");
                                    if (sp2 != null)
                                    {
                                        item.GetComponent<Image>().sprite = sp2;
                                    }
                                    AudioManager.PlayEffectAudio("BenzBMW/damanguan");
                                }
                                ShortcutExtensions.DOScale(item.transform, new Vector3(1.8f, 1.8f, 1.8f), 0);
                                item.gameObject.SetActive(false);

                                DG.Tweening.DOTween.Sequence().AppendInterval(0.4f).AppendCallback(() =>
                                {
                                    item.gameObject.SetActive(true);
                                    ShortcutExtensions.DOScale(item.transform, new Vector3(1f, 1f, 1f), 0.25f);
                                });

                                DG.Tweening.DOTween.Sequence().AppendInterval(2f).AppendCallback(() =>
                                {
                                    item.transform.SetParent(m_EffectPanel.transform, false);
                                    ShortcutExtensions46.DOColor(m_Mask.GetComponent<Image>(), new Color(0, 0, 0, 0), 0.2f);
                                    Destroy(go);
                                    DG.Tweening.DOTween.Sequence().AppendCallback(
                                        () =>
                                        {
                                            ShortcutExtensions.DOLocalMove(item.transform, new Vector3(600, 230, 0), 0.4f).SetEase(Ease.Linear);

                                            ShortcutExtensions.DOScale(item.transform, new Vector3(0.2f, 0.2f, 0.2f), 0.4f).SetEase(Ease.Linear);

                                            DG.Tweening.DOTween.Sequence().AppendInterval(0.4f).AppendCallback(() =>
                                            {
                                                Destroy(item.gameObject);
                                                m_Mask.SetActive(false);
                                            });
                                        }
                                        );
                                });
                                break;
                            default:
                                break;
                        }
                    }
                }
            });
        }
        else
        {
            DG.Tweening.DOTween.Sequence().AppendInterval(1).AppendCallback(() =>
            {
                GameObject go = (GameObject)GameObject.Instantiate(ResourcesLoad.Load("Prefab/BenzBMW/result"), Vector3.zero, Quaternion.identity);
                if (go != null)
                {
                    m_Mask.SetActive(true);
                    ShortcutExtensions46.DOColor(m_Mask.GetComponent<Image>(), new Color(0, 0, 0, 0.6f), 0.2f);

                    go.SetActive(true);
                    go.transform.localPosition = new Vector3(0, 50, 0);
                    go.transform.SetParent(m_ResultPanel.transform, false);

                    ShortcutExtensions.DOScale(go.transform, new Vector3(3, 3, 3), 0f);
                    DG.Tweening.DOTween.Sequence()
                    .Append(go.transform.DOScale(new Vector3(0.8f, 0.8f, 0.8f), 0.2f))
                    .Append(go.transform.DOScale(new Vector3(1f, 1f, 1f), 0.1f));
                    RectTransform[] rect = go.GetComponentsInChildren<RectTransform>();
                    foreach (var item in rect)
                    {
                        switch (item.name)
                        {
                            // The light child spins to −180 degrees on z over three seconds.
                            case "light":
                                ShortcutExtensions.SetEase(DOTween.To(
                                    () => item.transform.localRotation,
                                    (r) => item.transform.localRotation = r,
                                    new Vector3(0, 0, -180),
                                    3), Ease.Linear);
                                break;
                            case "icon":
                                // Area pairs 0–1, 2–3, 4–5 and 6–7 share a sprite, and the even
                                // area of each pair shows it at 0.7 scale.
                                if (m_WinTag[m_RandId] < 2)
                                {
                                    Sprite sp2 = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/jiesuan_dz");
                                    if (sp2 != null)
                                    {
                                        item.GetComponent<Image>().sprite = sp2;
                                    }

                                    if (m_WinTag[m_RandId] == 0)
                                    {
                                        DG.Tweening.ShortcutExtensions.DOScale(item.transform, new Vector3(0.7f, 0.7f, 0.7f), 0);
                                    }
                                }
                                else if (m_WinTag[m_RandId] < 4)
                                {
                                    Sprite sp2 = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/jiesuan_bc");
                                    if (sp2 != null)
                                    {
                                        item.GetComponent<Image>().sprite = sp2;
                                    }

                                    if (m_WinTag[m_RandId] == 2)
                                    {
                                        DG.Tweening.ShortcutExtensions.DOScale(item.transform, new Vector3(0.7f, 0.7f, 0.7f), 0);
                                    }

                                }
                                else if (m_WinTag[m_RandId] < 6)
                                {
                                    Sprite sp2 = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/jiesuan_bm");
                                    if (sp2 != null)
                                    {
                                        item.GetComponent<Image>().sprite = sp2;
                                    }

                                    if (m_WinTag[m_RandId] == 4)
                                    {
                                        DG.Tweening.ShortcutExtensions.DOScale(item.transform, new Vector3(0.7f, 0.7f, 0.7f), 0);
                                    }

                                }
                                else if (m_WinTag[m_RandId] < 8)
                                {
                                    Sprite sp2 = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/jiesuan_bsj");
                                    if (sp2 != null)
                                    {
                                        item.GetComponent<Image>().sprite = sp2;
                                    }

                                    if (m_WinTag[m_RandId] == 6)
                                    {
                                        DG.Tweening.ShortcutExtensions.DOScale(item.transform, new Vector3(0.7f, 0.7f, 0.7f), 0);
                                    }

                                }
                                item.GetComponent<Image>().SetNativeSize();

                                DG.Tweening.DOTween.Sequence().AppendInterval(2f).AppendCallback(() =>
                                {
                                    // Reparented before the panel is destroyed, as in the big-win
                                    // case, but shrunk to 0.4 instead of 0.2 while flying off.
                                    item.transform.SetParent(m_EffectPanel.transform, false);
                                    ShortcutExtensions46.DOColor(m_Mask.GetComponent<Image>(), new Color(0, 0, 0, 0), 0.2f);
                                    Destroy(go);
                                    DG.Tweening.DOTween.Sequence().AppendCallback(
                                        () =>
                                        {
                                            ShortcutExtensions.DOLocalMove(item.transform, new Vector3(600, 230, 0), 0.4f).SetEase(Ease.Linear);

                                            ShortcutExtensions.DOScale(item.transform, new Vector3(0.4f, 0.4f, 0.4f), 0.4f).SetEase(Ease.Linear);

                                            DG.Tweening.DOTween.Sequence().AppendInterval(0.4f).AppendCallback(() =>
                                            {
                                                Destroy(item.gameObject);
                                                m_Mask.SetActive(false);
                                            });
                                        }
                                        );
                                });
                                break;
                            // Shows the winning area's multiplier, popping it in at 0.25 seconds.
                            case "mul":
                                item.GetComponent<Text>().text = m_WinMul[m_WinTag[m_RandId]] + "倍";
                                ShortcutExtensions.DOScale(item.transform, new Vector3(3, 3, 3), 0f);
                                item.gameObject.SetActive(false);

                                DG.Tweening.DOTween.Sequence().AppendInterval(0.25f).AppendCallback(() =>
                                {
                                    item.gameObject.SetActive(true);
                                    ShortcutExtensions.DOScale(item.transform, new Vector3(1f, 1f, 1f), 0.25f);
                                });
                                break;
                            default:
                                break;
                        }
                    }
                }
            });
        }

        // At four seconds a winner panel plays over the mask. The mask lifts and the light returns
        // to its stop animation at seven seconds, and the panel is removed at eight.
        DG.Tweening.DOTween.Sequence().AppendInterval(4.0f).AppendCallback(() =>
        {
            GameObject go = (GameObject)GameObject.Instantiate(ResourcesLoad.Load("Prefab/BenzBMW/winer"), Vector3.zero, Quaternion.identity);
            if (go != null)
            {
                m_Mask.SetActive(true);
                ShortcutExtensions46.DOColor(m_Mask.GetComponent<Image>(), new Color(0, 0, 0, 0.6f), 0.2f);

                DG.Tweening.DOTween.Sequence().AppendInterval(3).AppendCallback(() =>
                {
                    ShortcutExtensions46.DOColor(m_Mask.GetComponent<Image>(), new Color(0, 0, 0, 0), 0.2f);

                    m_Light.state.SetAnimation(0, "03_stop", true);
                });
                DG.Tweening.DOTween.Sequence().AppendInterval(4).AppendCallback(() =>
                {
                    Destroy(go);
                    m_Mask.SetActive(false);
                });

                AudioManager.PlayEffectAudio("BenzBMW/midWin");

                go.SetActive(true);
                go.transform.localPosition = new Vector3(0, 50, 0);
                go.transform.SetParent(m_ResultPanel.transform, false);

                RectTransform[] rect = go.GetComponentsInChildren<RectTransform>();
                // Child "mask" pops from zero to 1.5 and settles at 1. "name" and "gold" start
                // hidden and fade in at 0.37 seconds, and "head", "name" and "gold" fade out at
                // three seconds.
                foreach (var item in rect)
                {
                    switch (item.name)
                    {
                        case "mask": DG.Tweening.ShortcutExtensions.DOScale(item.transform, new Vector3(0, 0, 0), 0f);
                            DG.Tweening.ShortcutExtensions.DOScale(item.transform, new Vector3(1.5f, 1.5f, 1.5f), 0.17f);
                            DG.Tweening.DOTween.Sequence().AppendInterval(0.17f).Append(
                                DG.Tweening.ShortcutExtensions.DOScale(item.transform, new Vector3(1, 1, 1), 0.2f));
                            break;
                        case "head":
                            DG.Tweening.DOTween.Sequence().AppendInterval(3f)
                               .Append(ShortcutExtensions46.DOColor(item.GetComponent<Image>(), new Color(255, 255, 255, 0), 0.1f));
                            break;
                        case "name":
                            ShortcutExtensions46.DOColor(item.GetComponent<Text>(), new Color(255, 255, 255, 0), 0);
                            DG.Tweening.DOTween.Sequence().AppendInterval(0.37f).Append(
                                ShortcutExtensions46.DOColor(item.GetComponent<Text>(), new Color(255, 255, 255, 1), 0.1f));
                            DG.Tweening.DOTween.Sequence().AppendInterval(3f)
                               .Append(ShortcutExtensions46.DOColor(item.GetComponent<Text>(), new Color(255, 255, 255, 0), 0.1f));
                            break;
                        case "gold":
                            ShortcutExtensions46.DOColor(item.GetComponent<Text>(), new Color(255, 255, 255, 0), 0);
                            DG.Tweening.DOTween.Sequence().AppendInterval(0.37f).Append(
                                ShortcutExtensions46.DOColor(item.GetComponent<Text>(), new Color(255, 255, 255, 1), 0.1f));
                            DG.Tweening.DOTween.Sequence().AppendInterval(3f)
                               .Append(ShortcutExtensions46.DOColor(item.GetComponent<Text>(), new Color(255, 255, 255, 0), 0.1f));
                            break;

                        default:
                            break;
                    }
                }
            }
        });

        // On a big win the light switches to its big-win animation after one second; otherwise it
        // goes straight back to stop.
        if (isBigWin)
        {
            DG.Tweening.DOTween.Sequence().AppendInterval(1f).AppendCallback(() =>
            {
                m_Light.state.SetAnimation(0, "02_dajiang", true);
            });
        }
        else
        {
            m_Light.state.SetAnimation(0, "03_stop", true);
        }

        // The stop tile's own area is marked even on a big win, and Init hides the marks again
        // next round.
        m_WinBetImage[m_WinTag[m_RandId]].SetActive(true);
        // A hit effect is attached to the stop tile's icon, with its Spine animation picked by
        // area pair, and destroyed after three seconds.
        GameObject effect = (GameObject)GameObject.Instantiate(ResourcesLoad.Load("Prefab/Effect/mini_game/benchibaoma/chouzhong_logo_01"), Vector3.zero, Quaternion.identity);
        if (effect != null)
        {
            effect.SetActive(true);
            effect.transform.SetParent(m_Icon[m_RandId].transform, false);
            var ani = effect.GetComponentInChildren<SkeletonAnimation>();
            if (ani != null)
            {
                if (m_WinTag[m_RandId] < 2)
                {
                    ani.state.SetAnimation(0, "04_dazhong", false);
                }
                else if (m_WinTag[m_RandId] < 4)
                {
                    ani.state.SetAnimation(0, "02_benchi", false);
                }
                else if (m_WinTag[m_RandId] < 6)
                {
                    ani.state.SetAnimation(0, "01_baoma", false);
                }
                else if (m_WinTag[m_RandId] < 8)
                {
                    ani.state.SetAnimation(0, "03_baoshijie", false);
                }

            }

            DG.Tweening.DOTween.Sequence().AppendInterval(3).AppendCallback(() =>
            {
                Destroy(effect);
            });
        }

        // At three seconds the history records the stop area even on a big win; only the icon
        // sprite differs then.
        DG.Tweening.DOTween.Sequence().AppendInterval(3).AppendCallback(() =>
        {
            m_RecordList.Add(m_WinTag[m_RandId]);

            GameObject go1 = (GameObject)GameObject.Instantiate(ResourcesLoad.Load("Prefab/BenzBMW/recordIcon"), Vector3.zero, Quaternion.identity);
            if (go1 != null)
            {
                go1.SetActive(true);
                go1.transform.SetParent(m_RecordPanel.transform, false);
                // The new icon starts at y = 287, one slot above the top icon at 223.
                go1.transform.localPosition = new Vector3(0, 287, 0);

                if (isBigWin)
                {
                    if (rand == 1)
                    {
                        Sprite sp = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/xiaosixi1_tb");
                        if (sp != null)
                        {
                            go1.GetComponent<Image>().sprite = sp;
                        }
                    }
                    else if (rand == 2)
                    {
                        Sprite sp = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/dasixi1_tb");
                        if (sp != null)
                        {
                            go1.GetComponent<Image>().sprite = sp;
                        }
                    }
                    else if (rand == 3)
                    {
                        Sprite sp = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/damanguan1_tb");
                        if (sp != null)
                        {
                            go1.GetComponent<Image>().sprite = sp;
                        }
                    }
                }
                else
                {
                    Sprite sp = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/" + m_IconName[m_WinTag[m_RandId]]);
                    if (sp != null)
                    {
                        go1.GetComponent<Image>().sprite = sp;
                    }
                }

                m_RecordIcon.Add(go1);
            }

            // Every icon slides down 64 over one second, so the new one lands at 223 and the
            // oldest moves from −225 to −289.
            foreach (var item in m_RecordIcon)
            {                
                DG.Tweening.DOTween.Sequence().AppendInterval(0).
                Append(item.transform.DOBlendableLocalMoveBy(new Vector3(0, -64, 0), 1));
            }

            // Half a second after the slide ends, the oldest icon and its entry are removed,
            // keeping eight of each.
            DG.Tweening.DOTween.Sequence().AppendInterval(1.5f).AppendCallback(() =>
            {
                Destroy(m_RecordIcon[0]);
                m_RecordIcon.RemoveAt(0);
                m_RecordList.RemoveAt(0);
            });
        });
    }

    float Round(float f)
    {
        // Truncates toward zero to two decimals: 12.3456 has fraction 0.3456, or 34 hundredths,
        // giving 12.34, and −1.239 gives −1.23.
        float ff = f - (int)f;
        ff *= 100;
        int fff = (int)ff;
        return (int)f + fff / 100f;
    }

    public void ClickBet(int tag)
    {
        // Bets one chip of the selected level only if the balance covers it, then re-enables just
        // the levels the reduced balance still covers. Otherwise a tip dialog appears and nothing
        // changes.
        if (ControlsBase<UserBaseInfoControl>.Instance.GetCoins() >= m_BetChips[m_BetLv])
        {
            PlayerBet(true, tag, m_BetChips[m_BetLv]);

            for (int i = 0; i < m_SelectBetLvBtn.Length; i++)
            {
                if (ControlsBase<UserBaseInfoControl>.Instance.GetCoins() >= m_BetChips[i])
                {
                    m_SelectBetLvBtn[i].interactable = true;
                }
                else
                {
                    m_SelectBetLvBtn[i].interactable = false;
                }
            }
        }
        else
        {
            ControlsBase<PopDialogControl>.Instance.popTipsDialog("金币不足!", null, null, false);
        }
    }

    public void ClickRenewalBet()
    {
        // Replays every area of the last round at its full amount, once the coins cover it all.
        if (ControlsBase<UserBaseInfoControl>.Instance.GetCoins() < m_LastBetInfo.Sum())
        {
            ControlsBase<PopDialogControl>.Instance.popTipsDialog("金币不足!", null, null, false);
            return;
        }
        // Each area is bet in a single PlayerBet call with its full previous amount, so one chip
        // per area is shown.
        for (int i = 0; i < m_LastBetInfo.Length; i++)
        {
            if (m_LastBetInfo[i] > 0)
            {
                PlayerBet(true, i, m_LastBetInfo[i]);
            }
        }
        // Disabled after one use; Init enables it again next round if there was any previous bet.
        m_RenewalBetBtn.interactable = false;
    }

    public void ClcikBetLv(int tag)
    {
        // Only records the level and swaps the button sprites; ClickBet checks affordability when
        // the bet is placed.
        m_BetLv = tag;
        for (int i = 0; i < m_SelectBetLvBtn.Length; i++)
        {
            if (tag == i)
            {
                Sprite sp = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/xiazhuhuang_aj");
                if (sp != null)
                {
                    m_SelectBetLvBtn[i].GetComponent<Image>().sprite = sp;
                }
            }
            else
            {
                Sprite sp = ResourcesLoad.Load<Sprite>("Texture/BenzBmw/xiazhulv_aj");
                if (sp != null)
                {
                    m_SelectBetLvBtn[i].GetComponent<Image>().sprite = sp;
                }
            }
        }
    }

    /// <summary>
    /// These handlers only open secondary pages by prefab path through PopDialogControl; the
    /// recharge, set, record and table handlers also log a line first.
    /// </summary>
    public void ClickBack()
    {
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/BenzBMW/close");
    }

    public void ClickRecharge()
    {
        MyDebug.Log("recharge");

        ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/Shop/shop");
    }

    public void ClickSet()
    {
        MyDebug.Log("set");

        ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/BenzBMW/set");

    }

    public void ClickRecord()
    {
        MyDebug.Log("record");

        ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/BenzBMW/record");
    }

    public void ClickTable()
    {
        MyDebug.Log("table");

        ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/BenzBMW/players");
    }

}
