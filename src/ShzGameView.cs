/*
 * Runs one slot-machine table: a 15-cell grid of symbols 1 to 9, read along nine fixed paylines,
 * with bet levels, auto or manual play and the win display. A round runs GameStart, which checks
 * and takes the stake and spins the reels, then GameStop, which draws the grid and calls
 * SearchResult, and then, on a timer, CountScore, PlayPrizeAnim and setScoreBoardState. These
 * steps share the per-round fields m_Result, the two prize arrays, m_FullScreenAward,
 * m_LittleMaryCount, m_WinScore and m_isWin, so each field must be written by an earlier step
 * before a later step reads it. All timing uses DOTween sequences, and in auto mode CollectScore
 * schedules GameAuto again, which closes the loop. Coins live in UserBaseInfoControl, and the win
 * score and bonus-round count are handed to ShzGameControl.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;
using Spine.Unity;

/// <summary>
/// The inspector arrays have size rules the code relies on. m_ResultImg must hold 15 images in the
/// same order as m_Result, because GameStop writes m_Result[i] for each image and the paylines
/// reach images through m_LineMatrix. The six line, light and star arrays need at least nine
/// entries. m_ResultObject must be at least as long as m_TurnObject, which sets the loop length
/// wherever both are used.
/// </summary>
public class ShzGameView : MonoBehaviour {
    //摆正界面
    public Canvas UiCanvas;

    //投注大小界面
    public GameObject m_BetBigSmall;

    //小玛丽界面
    public GameObject m_LittleMary;

    //旋转图标列表
    public GameObject[] m_TurnObject;

    //停止时图标列表
    public GameObject[] m_ResultObject;

    //开始按钮
    public Button m_StartBtn;

    //停止按钮
    public Button m_StopBtn;

    //自动按钮
    public Button m_AutoBtn;

    //手动按钮
    public Button m_ManualBtn;

    //投注加按钮
    public Button m_AddBtn;

    //投分减按钮
    public Button m_ReduceBtn;

    //投注积分文本
    public Text m_LabBetScore;

    //投注总积分文本
    public Text m_LabTotalBetScore;

    //赢分积分文本
    public Text m_LabScroe;

    //玩家金币积分文本
    public Text m_LabPlayerCoins;

    //结算面板
    public GameObject m_ScoreBoard;

    //结算赢分
    public Text m_LabBoardScore;

    //屏蔽层
    public GameObject m_Mask;

    //结算动画
    public SkeletonAnimation m_ResultAnim;

    //动画面板
    public GameObject m_AnimPanel;

    //结果图片列表
    public Image[] m_ResultImg;

    //正向横线
    public Image[] m_PositiveLine;

    //反向横线
    public Image[] m_ReverseLine;

    //正向高亮
    public Image[] m_PositiveLight;

    //反向高亮
    public Image[] m_ReverseLight;

    //正向星线
    public Image[] m_PositiveStarLine;

    //反向星线
    public Image[] m_ReverseStarLine;

    //投注等级
    private int m_BetLv;

    //赢分
    private int m_WinScore;

    //是否自动
    public bool m_isAuto;

    //是否正在玩
    public bool m_isPlaying;

    //是否中奖
    private bool m_isWin;

    //是否能停止
    private bool m_isCanStop;

    //玩的次数
    private int m_PlayCount;

    //是否在播放动画
    private bool m_isPlayResultAnim;

    //阶段
    private int m_step;

    //是否手动开始
    private bool m_isManualStart;

    //是否手动停止
    private bool m_isManualStop;

    //是否点过手动
    private bool m_isClcikManual;

    //上局是否是自动
    public bool m_isLastStateAuto;

    //小玛丽轮数
    private int m_LittleMaryCount;

    //全屏奖
    private int m_FullScreenAward;

    //结果
    private int[] m_Result = new int[15];

    //正方向中奖结果
    private int[] m_PositivePrizeResult = new int[9];

    //反方向中奖结果
    private int[] m_ReversePrizeResult = new int[9];

    //结果动画列表
    private List<GameObject> m_Animation = new List<GameObject>();

    //动画外框列表
    private List<GameObject> m_AnimFrame = new List<GameObject>();

    //盘线矩阵
    private int[,] m_LineMatrix = new int[9, 5]{
                                               {5,6,7,8,9},
                                               {0,1,2,3,4},
                                               {10,11,12,13,14},
                                               {0,6,12,8,4},
                                               {10,6,2,8,14},
                                               {0,6,2,8,4},
                                               {10,6,12,8,14},
                                               {5,1,7,3,9},
                                               {5,11,7,13,9}};

    //投注等级数组
    private int[] m_BetScoreLv = new int[]{10,30,50,100,300,500,1000,3000,5000};

    //投注线数
    private int m_BetLineNum = 9;

    //投注积分
    private int m_TotalBetScore = 90;

    //武器全屏奖倍数
    private int[] m_FullScreenMul = new int[]{5000,2500,1000,500,400,250,150,100,50};

    //武器全屏奖动画提示
    private string[] m_FullScreenTips = new string[]{"金龙","忠义堂","替天行道","宋江","林冲","鲁智深","刀","枪","斧","武器","人物"};

    // Use this for initialization
    void Start () {
        // Stops a track named WaveBackground before starting this game's own music, so the two do
        // not play together.
        AudioManager.StopAudio ("WaveBackground");
        AudioManager.PlayBGM ("Shz/shzbj");
        //场景的初始化
        Init ();
    }
    
    // Update is called once per frame
    void Update () {
        //每帧刷新玩家的金币
        m_LabPlayerCoins.text = ControlsBase<UserBaseInfoControl>.Instance.GetCoins().ToString();
    }

    //场景的初始化
    private void Init()
    {
        // Resets the controller, then gives every image a random symbol sprite from 1 to 9
        // (Random.Range excludes its upper bound) for the opening screen. m_Result is not written
        // here, so it keeps its initial zeros until the first GameStop.
        ControlsBase<ShzGameControl>.Instance.Init ();
        m_LabPlayerCoins.text = ControlsBase<UserBaseInfoControl>.Instance.GetCoins ().ToString ();
        m_Animation.Clear ();
        m_AnimFrame.Clear ();
        for(int i=0; i<m_ResultImg.Length;i++)
        {
            int num = Random.Range(1, 10);
            Sprite sprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/shz/result_anim_cai_"+num);
            if(sprite != null)
            {
                m_ResultImg[i].sprite = sprite;
            }
        }

        // Shows the still result objects and hides the spinning ones, so the table opens at rest.
        for (int i=0; i<m_TurnObject.Length;i++)
        {
            m_TurnObject [i].gameObject.SetActive (false);
            m_ResultObject [i].gameObject.SetActive (true);
        }

        // Clears the prize counts of all nine lines and hides their fill, light and star visuals.
        // GameStart repeats most of this each round but leaves the star lines alone; PlayPrizeAnim
        // hides those itself after each highlight.
        for (int i = 0; i < 9; i++) {
            m_PositivePrizeResult[i] = 0;
            m_ReversePrizeResult[i] = 0;
            m_PositiveLine[i].fillAmount = 0.0f;
            m_ReverseLine[i].fillAmount = 0.0f;
            m_PositiveLight[i].gameObject.SetActive(false);
            m_ReverseLight[i].gameObject.SetActive(false);
            m_PositiveStarLine[i].gameObject.SetActive(false);
            m_ReverseStarLine[i].gameObject.SetActive(false);
        }
    }

    //播放线上特超音效
    private void PlayAudioEffect(int tag)
    {
        // tag is a zero-based line index. tag+1 in 1–3, 4–6 or 7–9 picks one of three sounds; for
        // example, line index 4 gives 5 and the middle sound. Any other value plays nothing. The
        // sound is played from a zero-delay DOTween callback rather than directly.
        int iTag = tag;
        Sequence mySequence = DOTween.Sequence();
        mySequence.AppendInterval(0.0f);
        mySequence.AppendCallback(()=>
        {
            if(iTag+1 <= 3)
            {
                AudioManager.PlayEffectAudio ("Shz/slSH_icons_123");
            }
            else if(iTag+1 > 3 && iTag+1 <= 6)
            {
                AudioManager.PlayEffectAudio ("Shz/slSH_icons_456");
            }
            else if(iTag+1 > 6 && iTag+1 <= 9)
            {
                AudioManager.PlayEffectAudio ("Shz/slSH_icons_789");
            }
        });
    }   

    //比对结果
    private void SearchResult()
    {
        //全屏奖比对
        int count = 0;
        // Counts the leading run of cells equal to cell 0 and stops at the first mismatch, so
        // count reaches 15 only when every cell shares one symbol. The early return skips line
        // matching, so a full-screen result never also scores lines or adds bonus rounds.
        int tag = m_Result [0];
        for (int i = 0; i < m_Result.Length; i++) {
            if (m_Result [i] == tag) {
                count++;
            } else {
                break;
            }
        }
        if(count >= 15)
        {
            MyDebug.Log("全屏奖");
            m_FullScreenAward = 1;
            return;
        }

        //武器奖比对
        count = 0;
        // Uses the same leading-run test with the rule "symbol is 7 or more", so every cell must
        // be 7, 8 or 9. Because it runs after the single-symbol test, a grid of all 8s is award 1,
        // not 2.
        for (int i = 0; i < m_Result.Length; i++) {
            if (m_Result [i] >= 7) {
                count++;
            } else {
                break;
            }
        }
        if(count >= 15)
        {
            MyDebug.Log("全屏武器奖");
            m_FullScreenAward = 2;
            return;
        }

        //人物奖比对
        count = 0;
        // Every cell in 4–6 gives award 3; as above, a grid of one symbol has already been caught
        // as award 1.
        for (int i = 0; i < m_Result.Length; i++) {
            if (m_Result [i] >= 4 && m_Result [i] <= 6) {
                count++;
            } else {
                break;
            }
        }
        if(count >= 15)
        {
            MyDebug.Log("全屏人物奖");
            m_FullScreenAward = 3;
            return;
        }       

        //正向的比对
        count = 0;
        // Forward line scan. Each row of m_LineMatrix lists five cell indices from column 0 to
        // column 4, reading the 15 cells as three rows of five (indices 0–4, 5–9, 10–14). Symbol 1
        // matches anything. When the first cell is not 1, its symbol is the target. The run length
        // is stored once it reaches 3, so each entry holds 0 or 3 to 5.
        for (int i = 0; i < 9; i++) {
            int tempCount = 0;
            int prevFrame = 0;
            int tempTag = 0;
            if(m_Result[m_LineMatrix[i,0]] != 1)
            {           
                for (int j = 0; j < 5; j++) {
                    
                    // prevFrame is reread from column 0 on every pass. The j = 0 pass always
                    // matches itself, so every run is at least 1 long.
                    prevFrame = m_Result[m_LineMatrix[i,0]];
                    if (m_Result [m_LineMatrix [i, j]] == prevFrame||m_Result[m_LineMatrix[i,j]] == 1) {
                        tempCount++;
                        if(tempCount >= 3)
                        {
                            MyDebug.Log((i+1)+"号线正向中奖了");
                            m_PositivePrizeResult[i] = tempCount;
                        }
                        // tempTag counts the 1 cells inside the matched run; the bonus-round rule
                        // below uses it.
                        if(m_Result [m_LineMatrix [i, j]] == 1)
                        {
                            tempTag++;
                        }
                    } else {
                        //没有中奖
                        break;
                    }

                }
            }
            else
            {
                // When the line starts with 1, the target becomes the first non-1 symbol on the
                // line; for example, cells 1,1,4,4,2 give target 4 and a run of 4. If all five
                // cells are 1, prevFrame stays 0 and the next loop matches all five as 1s.
                for (int j = 0; j < 5; j++) {
                    if(m_Result[m_LineMatrix[i,j]] != 1)
                    {
                        prevFrame = m_Result[m_LineMatrix[i,j]];
                        break;
                    }
                }
                for (int j = 0; j < 5; j++) {
                    if (m_Result [m_LineMatrix [i, j]] == prevFrame||m_Result[m_LineMatrix[i,j]] == 1) {
                        tempCount++;
                        if(tempCount >= 3)
                        {
                            MyDebug.Log((i+1)+"号线正向中奖了");
                            m_PositivePrizeResult[i] = tempCount;
                        }
                        if(m_Result [m_LineMatrix [i, j]] == 1)
                        {
                            tempTag++;
                        }
                    } else {
                        //没有中奖
                        break;
                    }

                }
            }
            
            if(tempTag >= 3)
            {
                m_LittleMaryCount += tempTag-2;
            }
            
        }

        //反方向的比对
        for (int i = 0; i < 9; i++) {
            // Mirrors the forward matching, walking from column 4 toward column 0 and writing into
            // m_ReversePrizeResult. Bonus rounds from 1 cells are counted again for this
            // direction.
            int tempReverseCount = 0;
            int prevReverseFrame = 0;
            int tempReverseTag = 0;

            // A five-cell forward run already covers the whole line, so the reverse scan is
            // skipped; that line then cannot score twice or add its bonus rounds twice. Shorter
            // forward runs still allow a reverse win: cells 4,4,1,6,6 win three in each direction
            // and share the middle 1.
            if(m_PositivePrizeResult[i] >= 5)
            {
                continue;
            }

            if(m_Result[m_LineMatrix[i,4]] != 1)
            {           
                for (int j = 4; j >= 0; j--) {
                    
                    prevReverseFrame = m_Result[m_LineMatrix[i,4]];
                    if (m_Result [m_LineMatrix [i, j]] == prevReverseFrame||m_Result[m_LineMatrix[i,j]] == 1) {
                        tempReverseCount++;
                        if(tempReverseCount >= 3)
                        {
                            MyDebug.Log((i+1)+"号线反向中奖了");
                            m_ReversePrizeResult[i] = tempReverseCount;
                        }
                        if(m_Result [m_LineMatrix [i, j]] == 1)
                        {
                            tempReverseTag++;
                        }
                    } else {
                        //没有中奖
                        break;
                    }

                }
            }
            else
            {
                // When the right end is 1, the target is the first non-1 symbol met while walking
                // left.
                for (int j = 4; j >= 0; j--) {
                    if(m_Result[m_LineMatrix[i,j]] != 1)
                    {
                        prevReverseFrame = m_Result[m_LineMatrix[i,j]];
                        break;
                    }
                }
                for (int j = 4; j >= 0; j--) {
                    if (m_Result [m_LineMatrix [i, j]] == prevReverseFrame||m_Result[m_LineMatrix[i,j]] == 1) {
                        tempReverseCount++;
                        if(tempReverseCount >= 3)
                        {
                            MyDebug.Log((i+1)+"号线反向中奖了");
                            m_ReversePrizeResult[i] = tempReverseCount;
                        }
                        if(m_Result [m_LineMatrix [i, j]] == 1)
                        {
                            tempReverseTag++;
                        }
                    } else {
                        //没有中奖
                        break;
                    }

                }
            }

            // Uses the same bonus-round rule as the forward scan.
            if(tempReverseTag >= 3)
            {
                m_LittleMaryCount += tempReverseTag-2;
            }
            
        }
    }

    //播放中奖动画
    public void PlayPrizeAnim()
    {
        // Read by ClickStart. GameStop's timer clears it after setScoreBoardState has run.
        m_isPlayResultAnim = true;

        // Full-screen path. It locks the start, auto, stop and manual buttons, then for every cell
        // plays that symbol's sound and attaches an animation prefab and a frame prefab under the
        // cell's image. Both are kept in m_Animation and m_AnimFrame so ClearAnimation can destroy
        // them at the next GameStart, bet-size view or bonus round.
        if (m_FullScreenAward > 0) {
            m_StartBtn.interactable = false;
            m_AutoBtn.interactable = false;
            m_StopBtn.interactable = false;
            m_ManualBtn.interactable = false;
            AudioManager.PlayEffectAudio ("Shz/slSH_bigWin");
            for (int i = 0; i < m_ResultImg.Length; i++) {
                AudioManager.PlayEffectAudio ("Shz/slSH_icons_" + m_Result [i]);
                GameObject anim = Instantiate<GameObject>(ResourcesLoad.Load<GameObject>("Prefab/ShzGame/result_anim_"+m_Result[i]));
                if (anim != null) {
                    anim.gameObject.SetActive(true);
                    anim.transform.SetParent(m_ResultImg[i].transform,false);
                    m_Animation.Add(anim);
                }

                GameObject frame = Instantiate<GameObject>(ResourcesLoad.Load<GameObject>("Prefab/Effect/mini_game/shuihuzhuan/frame_zhongjiang_01"));
                if (frame != null) {
                    frame.gameObject.SetActive(true);
                    frame.transform.SetParent(m_ResultImg[i].transform,false);
                    m_AnimFrame.Add(frame);
                }
                
            }

            // tips1 shows the award text and tips2 shows m_WinScore, which CountScore set just
            // before this call in GameStop's callback. For award 1, the tip name and the
            // multiplier are both chosen by m_Result[0] - 1, the same index CountScore uses.
            GameObject tips = Instantiate<GameObject>(ResourcesLoad.Load<GameObject>("Prefab/ShzGame/WinTips"));
            if (tips != null) {
                tips.gameObject.SetActive(true);
                tips.transform.SetParent(m_AnimPanel.transform,false);
                RectTransform[] winTips = tips.GetComponentsInChildren<RectTransform> ();
                foreach (RectTransform item in winTips) {
                    switch (item.name) {
                    case "tips1":
                            if(m_FullScreenAward == 1)
                            {
                                item.GetComponent<Text>().text = "全屏"+m_FullScreenTips[m_Result[0]-1]+"奖励"+m_FullScreenMul[m_Result[0]-1]+"倍";
                            }
                            else if(m_FullScreenAward == 2)
                            {
                                // This fixed text, and the one for award 3, contain the 15 and 50
                                // that CountScore multiplies by, so changing one means changing
                                // the other.
                                item.GetComponent<Text>().text = "全屏武器奖励15倍";
                            }
                            else if(m_FullScreenAward ==3)
                            {
                                item.GetComponent<Text>().text = "全屏人物奖励50倍";
                            }
                        break;
                    case "tips2":
                        item.GetComponent<Text>().text = m_WinScore +"分";
                        break;
                    }
                }

                // The tip grows from zero scale over one second and is destroyed after five.
                // Separately, a coin effect is added at two seconds and destroyed three seconds
                // later, so both are gone at the five-second mark.
                tips.transform.localScale = Vector3.zero;
                tips.transform.DOScale(Vector3.one,1.0f);

                Sequence mySequence1 = DOTween.Sequence();            
                mySequence1.AppendInterval(5.0f);
                mySequence1.AppendCallback(()=>{
                    Destroy(tips);
                });

                Sequence mySequence2 = DOTween.Sequence();
                mySequence2.AppendInterval(2.0f);
                mySequence2.AppendCallback(()=>{
                    GameObject anim = Instantiate<GameObject>(ResourcesLoad.Load<GameObject>("Prefab/Effect/mini_game/shuihuzhuan/quanping_coin_01"));
                    if (anim != null) {
                        anim.gameObject.SetActive(true);
                        anim.transform.SetParent(m_AnimPanel.transform,false);

                        Sequence mySequence3 = DOTween.Sequence();
                        mySequence3.AppendInterval(3.0f);
                        mySequence3.AppendCallback(()=>{
                            Destroy(anim);
                        });
                    }
                });
            }
        } else {
            // Line path. After 0.95 s every cell gets its dimmed hei sprite. That happens just
            // before the 0.75 + 0.25 s callbacks below repaint the winning cells with cai sprites,
            // so only cells in a run end up bright. On a loss the whole grid stays dimmed.
            Sequence mySequence = DOTween.Sequence();
            mySequence.AppendInterval(0.95f);
            mySequence.AppendCallback(() => {
                for (int i = 0; i < m_ResultImg.Length; i++) {
                    Sprite sprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/shz/result_anim_hei_" + m_Result [i]);
                    if (sprite != null) {
                        m_ResultImg [i].sprite = sprite;
                    }
                }
            });
            // index copies i so each closure keeps its own line. On a forward win, the light and
            // star path start at once and the line fills linearly over 0.75 s. Then the light at
            // the reverse end appears, and 0.25 s later all line visuals are reset and the run
            // cells get an animation, a bright sprite and a frame.
            for (int i = 0; i < m_PositivePrizeResult.Length; i++) {
                int index = i;
                if (m_PositivePrizeResult[i] >= 3) {
                    m_PositiveLight[i].gameObject.SetActive (true);
                    m_PositiveStarLine [i].gameObject.SetActive (true);
                    // DORestart(false) replays the star line's path tween from its start for each
                    // win.
                    m_PositiveStarLine[i].GetComponent<DOTweenPath>().DORestart(false);
                    DOTween.To (()=> m_PositiveLine[index].fillAmount, x=> m_PositiveLine[index].fillAmount = x, 1.0f, 0.75f).SetEase(Ease.Linear);
                    PlayAudioEffect(index);
                    Sequence mySequence1 = DOTween.Sequence ();
                    mySequence1.AppendInterval (0.75f);
                    mySequence1.AppendCallback (()=>{
                        m_ReverseLight[index].gameObject.SetActive (true);
                        Sequence mySequence2 = DOTween.Sequence ();
                        mySequence2.AppendInterval (0.25f);
                        mySequence2.AppendCallback (() => {
                            m_PositiveStarLine [index].gameObject.SetActive (false);
                            m_PositiveLight [index].gameObject.SetActive (false);
                            m_ReverseLight [index].gameObject.SetActive (false);
                            m_PositiveLine [index].fillAmount = 0.0f;
                            m_ReverseLine [index].fillAmount = 0.0f;
                            //播放结果变色，动画
                            for (int j = 0; j < m_PositivePrizeResult [index]; j++) {
                                // Forward runs start at column 0, so path positions 0 to count-1
                                // are the winning cells; a run of 4 marks columns 0 to 3.
                                AudioManager.PlayEffectAudio ("Shz/slSH_icons_" + m_Result [m_LineMatrix [index, j]]);
                                GameObject anim = Instantiate<GameObject> (ResourcesLoad.Load<GameObject> ("Prefab/ShzGame/result_anim_" + m_Result [m_LineMatrix [index, j]]));
                                if (anim != null) {
                                    anim.gameObject.SetActive (true);
                                    anim.transform.SetParent (m_ResultImg [m_LineMatrix [index, j]].transform, false);
                                    m_Animation.Add (anim);
                                }

                                Sprite sprite = ResourcesLoad.Load<Sprite> ("Texture/ShzGame/shz/result_anim_cai_" + m_Result [m_LineMatrix [index, j]]);
                                if (sprite != null) {
                                    m_ResultImg [m_LineMatrix [index, j]].sprite = sprite;
                                }

                                GameObject frame = Instantiate<GameObject>(ResourcesLoad.Load<GameObject>("Prefab/Effect/mini_game/shuihuzhuan/frame_zhongjiang_01"));
                                if (frame != null) {
                                    frame.gameObject.SetActive(true);
                                    frame.transform.SetParent(m_ResultImg[m_LineMatrix[index,j]].transform,false);
                                    m_AnimFrame.Add(frame);
                                }
                            }
                        });
                    });
                }

                // A reverse win mirrors the forward one with the two lights swapped. A line can
                // play both at once when each direction scored.
                if (m_ReversePrizeResult[i] >= 3) {
                    m_ReverseLight[i].gameObject.SetActive (true);
                    m_ReverseStarLine [i].gameObject.SetActive (true);
                    m_ReverseStarLine[i].GetComponent<DOTweenPath>().DORestart(false);
                    PlayAudioEffect(index);
                    DOTween.To (()=> m_ReverseLine[index].fillAmount, x=> m_ReverseLine[index].fillAmount = x, 1.0f, 0.75f).SetEase(Ease.Linear);
                    Sequence mySequence1 = DOTween.Sequence ();
                    mySequence1.AppendInterval (0.75f);
                    mySequence1.AppendCallback (()=>{
                        m_PositiveLight[index].gameObject.SetActive (true);
                        Sequence mySequence2 = DOTween.Sequence ();
                        mySequence2.AppendInterval (0.25f);
                        mySequence2.AppendCallback (() => {
                            m_ReverseStarLine [index].gameObject.SetActive (false);
                            m_PositiveLight [index].gameObject.SetActive (false);
                            m_ReverseLight [index].gameObject.SetActive (false);
                            m_PositiveLine [index].fillAmount = 0.0f;
                            m_ReverseLine [index].fillAmount = 0.0f;
                            //播放结果变色，动画
                            for (int j = 4; j >= Mathf.Abs (m_ReversePrizeResult [index] - 5); j--) {
                                // Mathf.Abs(count - 5) equals 5 - count for counts 3 to 5, so the
                                // loop walks from column 4 down to the first cell of the reverse
                                // run; a count of 3 gives columns 4, 3 and 2.
                                AudioManager.PlayEffectAudio ("Shz/slSH_icons_" + m_Result [m_LineMatrix [index, j]]);
                                GameObject anim = Instantiate<GameObject> (ResourcesLoad.Load<GameObject> ("Prefab/ShzGame/result_anim_" + m_Result [m_LineMatrix [index, j]]));
                                if (anim != null) {
                                    anim.gameObject.SetActive (true);
                                    anim.transform.SetParent (m_ResultImg [m_LineMatrix [index, j]].transform, false);
                                    m_Animation.Add (anim);
                                }

                                Sprite sprite = ResourcesLoad.Load<Sprite> ("Texture/ShzGame/shz/result_anim_cai_" + m_Result [m_LineMatrix [index, j]]);
                                if (sprite != null) {
                                    m_ResultImg [m_LineMatrix [index, j]].sprite = sprite;
                                }

                                GameObject frame = Instantiate<GameObject>(ResourcesLoad.Load<GameObject>("Prefab/Effect/mini_game/shuihuzhuan/frame_zhongjiang_01"));
                                if (frame != null) {
                                    frame.gameObject.SetActive(true);
                                    frame.transform.SetParent(m_ResultImg[m_LineMatrix[index,j]].transform,false);
                                    m_AnimFrame.Add(frame);
                                }
                            }
                        });
                    });
                }
            }
        }
    }

    //计算记分
    private void CountScore()
    {
        // Full-screen pay is the per-line bet × 9 lines × the multiplier. At bet level 0 (10 per
        // line), award 1 on symbol 1 pays 10 × 9 × 5000 = 450000, award 2 pays 10 × 9 × 15 = 1350
        // and award 3 pays 10 × 9 × 50 = 4500. m_FullScreenMul is indexed by symbol - 1, so
        // symbols must stay within 1 to 9.
        if (m_FullScreenAward > 0) {
            m_isWin = true;
            if(m_FullScreenAward == 1)
            {
                // 全屏奖
                m_WinScore = m_BetScoreLv [m_BetLv] * m_BetLineNum * m_FullScreenMul [m_Result [0] - 1];
            }
            else if(m_FullScreenAward == 2)
            {
                // 全屏武器奖
                m_WinScore = m_BetScoreLv [m_BetLv] * m_BetLineNum * 15;
            }
            else if(m_FullScreenAward == 3)
            {
                // 全屏人物奖
                m_WinScore = m_BetScoreLv [m_BetLv] * m_BetLineNum * 50;
            }
            // The win is shown and passed to ShzGameControl here, but no coins are added. That
            // happens in CollectScore, or in setScoreBoardState before a bonus round.
            m_LabScroe.text = m_WinScore.ToString ();
            ControlsBase<ShzGameControl>.Instance.setWinScore(m_WinScore);
        }
        else {
            //正向的比对
            for (int i = 0; i < 9; i++) {
                // Any direction with a run of three or more marks the round as won.
                if (m_PositivePrizeResult[i] >= 3) {
                    m_isWin = true;                
                }

                if (m_ReversePrizeResult[i] >= 3) {
                    m_isWin = true;    
                }            
            }

            int count = 0;
            for (int i = 0; i < 9; i++) {
                if (m_PositivePrizeResult[i] >= 3) {
                    count++;                
                }
                
                if (m_ReversePrizeResult[i] >= 3) {
                    count++;    
                }            
            }

            m_WinScore = count * m_BetScoreLv [m_BetLv] * m_BetLineNum;
            m_LabScroe.text = m_WinScore.ToString ();
            ControlsBase<ShzGameControl>.Instance.setWinScore(m_WinScore);

            // A loss ends the round here. In manual mode the start button is re-enabled.
            // CollectScore then runs with m_isWin false, so it pays nothing, refreshes the buttons
            // through setScoreBoardState and, in auto mode, schedules the next spin.
            if (!m_isWin)
            {
                m_isPlayResultAnim = false;
                if(!m_isAuto)
                {
                    m_isPlaying = false;
                    m_isPlayResultAnim = false;
                    m_StartBtn.interactable = true;
                }
                CollectScore ();
            }
        }
    }

    //设置结算板状态
    private void setScoreBoardState()
    {
        // Swaps the stop button for start and enables both outside auto mode; the bet buttons are
        // unlocked in every case.
        m_StopBtn.gameObject.SetActive (false);
        m_StartBtn.gameObject.SetActive (true);
        if (m_isAuto) {
            m_StopBtn.interactable = false;
            m_StartBtn.interactable = false;
        } else {
            m_StopBtn.interactable = true;
            m_StartBtn.interactable = true;
        }
        m_AddBtn.interactable = true;
        m_ReduceBtn.interactable = true;
        if (m_isWin) {
            // m_step returns to 0 on both outcomes, after GameStart set it to 1.
            m_step = 0;
            // A full-screen win on symbol 1 starts the bonus game with a fixed 27 rounds.
            // m_LittleMaryCount is not used here, and SearchResult's early return left it at 0.
            // Coins are paid here because this path never reaches CollectScore, and GameManual
            // leaves auto mode before the bonus view takes over.
            if (m_FullScreenAward > 0 && m_Result [0] == 1)
            {
                m_isPlaying = true;
                m_StopBtn.interactable = false;
                m_StartBtn.interactable = false;
                AudioManager.PlayEffectAudio ("Shz/jinbi_shuihuzhuan");
                ControlsBase<UserBaseInfoControl>.Instance.AddCoins (m_WinScore);
                m_LabPlayerCoins.text = ControlsBase<UserBaseInfoControl>.Instance.GetCoins ().ToString ();
                GameManual ();
                ControlsBase<ShzGameControl>.Instance.setLittleMaryCount (27);
                StartLittleMary ();
            }
            else if (m_LittleMaryCount > 0) {
                m_isPlaying = true;
                m_StopBtn.interactable = false;
                m_StartBtn.interactable = false;

                AudioManager.PlayEffectAudio ("Shz/jinbi_shuihuzhuan");
                ControlsBase<UserBaseInfoControl>.Instance.AddCoins (m_WinScore);
                m_LabPlayerCoins.text = ControlsBase<UserBaseInfoControl>.Instance.GetCoins ().ToString ();
                GameManual ();
                MyDebug.Log ("m_LittleMaryCount:" + m_LittleMaryCount);
                ControlsBase<ShzGameControl>.Instance.setLittleMaryCount (m_LittleMaryCount);
                StartLittleMary ();
            } else {
                //播放结算动画
                if (m_WinScore != 0) {
                    // A plain win plays the Spine board animation. The score label appears after
                    // 0.7 s, growing to 1.6 and back to 1 over 0.4 s. Clearing m_isPlaying lets
                    // ClickStart and the bet buttons accept input again.
                    m_ScoreBoard.gameObject.SetActive (true);
                    m_ResultAnim.state.SetAnimation (0, "animation", false);
                    m_LabBoardScore.transform.localScale = new Vector3 (0.35f, 0.35f, 0.35f);
                    m_LabBoardScore.gameObject.SetActive (false);
                    Sequence mySequence = DOTween.Sequence ();
                    mySequence.AppendInterval (0.7f);
                    mySequence.AppendCallback (()=>{
                        m_LabBoardScore.gameObject.SetActive (true);
                        DOTween.Sequence ().Append(m_LabBoardScore.transform.DOScale (new Vector3 (1.6f, 1.6f, 1.6f), 0.2f)).
                        Append(m_LabBoardScore.transform.DOScale (Vector3.one, 0.2f));
                    });

                    m_isPlaying = false;
                }

                m_LabBoardScore.text = m_WinScore.ToString ();
                // In auto mode the win is collected after 2 s. m_isPlaying is set back to true so
                // bet changes stay blocked during that wait.
                if (m_isAuto) {
                    Sequence mySequence = DOTween.Sequence ();
                    mySequence.AppendInterval (2.0f);
                    mySequence.AppendCallback (()=>{
                        CollectScore ();
                    });
                    m_isPlaying = true;
                }
            }
        } else {
            // A round with no line win and no full-screen win hides the board.
            m_step = 0;
            m_isPlaying = false;
            m_ScoreBoard.gameObject.SetActive (false);
        }
    }

    //游戏开始
    public void GameAuto()
    {
        // Turns on auto mode, shows the manual button in place of auto, then starts a round.
        // CollectScore calls this again after each round while m_isAuto stays true.
        m_isPlaying = true;
        m_StartBtn.interactable = false;
        m_StopBtn.interactable = false;
        m_ManualBtn.interactable = true;
        m_isAuto = true;
        m_isClcikManual = false;
        m_ManualBtn.gameObject.SetActive (true);
        m_AutoBtn.gameObject.SetActive (false);
        GameStart ();
    }

    public void GameManual()
    {
        // Leaves auto mode. Start and stop are enabled only when no round is running; otherwise
        // they stay locked until setScoreBoardState re-enables them at the end of the round.
        m_isClcikManual = true;
        m_isAuto = false;
        if (!m_isPlaying) {
            m_StartBtn.interactable = true;
            m_StopBtn.interactable = true;
        } else {
            m_StartBtn.interactable = false;
            m_StopBtn.interactable = false;
        }
        m_ManualBtn.gameObject.SetActive (false);
        m_AutoBtn.gameObject.SetActive (true);
    }

    //游戏开始
    private void GameStart()
    {
        // The stake is m_TotalBetScore (per-line bet × 9). With too few coins the round is refused
        // and play drops to manual, which also ends an auto chain.
        if (ControlsBase<UserBaseInfoControl>.Instance.GetCoins () < m_TotalBetScore) {
            m_isPlaying = false;
            GameManual ();
            return;
        }
        m_AddBtn.interactable = false;
        m_ReduceBtn.interactable = false;
        m_StopBtn.interactable = false;
        AudioManager.PlayEffectAudio ("Shz/slSH_start");
        // The stake is taken before the spin. The per-round result state is then reset so
        // SearchResult and CountScore start from zero.
        ControlsBase<UserBaseInfoControl>.Instance.AddCoins(-m_TotalBetScore);
        m_LabPlayerCoins.text = ControlsBase<UserBaseInfoControl>.Instance.GetCoins ().ToString ();
        m_step = 1;
        m_isPlaying = true;
        m_isWin = false;
        m_PlayCount++;
        m_FullScreenAward = 0;
        m_LittleMaryCount = 0;
        for (int i = 0; i < 9; i++) {
            m_PositivePrizeResult[i] = 0;
            m_ReversePrizeResult[i] = 0;
            m_PositiveLine[i].fillAmount = 0.0f;
            m_ReverseLine[i].fillAmount = 0.0f;
            m_PositiveLight[i].gameObject.SetActive(false);
            m_ReverseLight[i].gameObject.SetActive(false);
        }
        m_StopBtn.gameObject.SetActive (true);
        m_StartBtn.gameObject.SetActive (false);
        m_LabScroe.text = "0";

        // Effects from the previous win are destroyed before the new spin.
        ClearAnimation ();

        // Reels start 0.2 s apart: after i × 0.2 s, reel i replaces its result object (moved to y
        // = -4) with the spinning object and its TurnAnimation.
        for (int i=0; i<m_TurnObject.Length;i++)
        {
            int index = i;
            Sequence mySequence = DOTween.Sequence ();
            mySequence.AppendInterval (i * 0.2f);
            mySequence.AppendCallback (()=>{
                m_ResultObject[index].transform.localPosition = new Vector3(m_ResultObject[index].transform.localPosition.x,-4,0);
                m_ResultObject [index].gameObject.SetActive (false);
                m_TurnObject [index].gameObject.SetActive (true);
                m_TurnObject [index].GetComponent<TurnAnimation> ().Play ();
            });

        }

        // Stop becomes pressable 0.8 s in, and only in manual mode.
        Sequence mySequence2 = DOTween.Sequence ();
        mySequence2.AppendInterval (0.8f);
        mySequence2.AppendCallback (()=>{
            if(!m_isAuto)
            {
                m_StopBtn.interactable = true;
            }
        });

        // After 2 s the round stops on its own, unless ClickStop has already stopped it. In that
        // case this timer only clears m_isManualStop; this is the one place the flag is reset.
        Sequence mySequence1 = DOTween.Sequence ();
        mySequence1.AppendInterval (2);
        mySequence1.AppendCallback (()=> {
            if(!m_isManualStop)
            {
                GameStop();
            }
            else
            {
                m_isManualStop = false;
            }
        });

    }

    //游戏停止
    private void GameStop()
    {
        // Draws the outcome. Random.Range(1, 100) gives 1 to 99. A draw of 1–9 (9 chances in 99)
        // fills the grid with that symbol. A draw of 10 fills it with random 7–9, 11 fills it with
        // random 4–6, and 12–99 draw each cell independently from 1–9.
        m_StopBtn.interactable = false;

        //设置结果图标
        int random = Random.Range(1,100);
        if (random <= 9) {
            for (int i=0; i<m_ResultImg.Length;i++)
            {
                m_Result[i] = random;
                Sprite sprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/shz/result_anim_cai_"+random);
                if(sprite != null)
                {
                    m_ResultImg[i].sprite = sprite;
                }
            }
        } else if (random == 10) {
            for (int i=0; i<m_ResultImg.Length;i++)
            {
                // Each cell draws its own 7–9, so a mixed grid scores award 2, while a grid that
                // happens to be uniform is scored as award 1 by SearchResult.
                int num = Random.Range(7, 10);
                m_Result[i] = num;
                Sprite sprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/shz/result_anim_cai_"+num);
                if(sprite != null)
                {
                    m_ResultImg[i].sprite = sprite;
                }
            }
        } else if (random == 11) {
            for (int i=0; i<m_ResultImg.Length;i++)
            {
                int num = Random.Range(4, 7);
                m_Result[i] = num;
                Sprite sprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/shz/result_anim_cai_"+num);
                if(sprite != null)
                {
                    m_ResultImg[i].sprite = sprite;
                }
            }
        } else {
            for (int i=0; i<m_ResultImg.Length;i++)
            {
                int num = Random.Range(1, 10);
                m_Result[i] = num;
                Sprite sprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/shz/result_anim_cai_"+num);
                if(sprite != null)
                {
                    m_ResultImg[i].sprite = sprite;
                }
            }
        }
        // SearchResult must run before the reels land and before CountScore reads its arrays.
        SearchResult ();

        float tempPercent = 0;
        // A manual stop lands all reels at once; otherwise they land 0.2 s apart.
        if (m_isManualStop) {
            tempPercent = 0;
        } else {
            tempPercent = 0.2f;
        }
        for (int i=0; i<m_TurnObject.Length;i++)
        {
            int index = i;
            Sequence mySequence = DOTween.Sequence ();
            mySequence.AppendInterval (i * tempPercent);
            mySequence.AppendCallback(()=>{
                m_ResultObject[index].gameObject.SetActive (true);
                // The move-by offsets are computed once from the current y, which GameStart set to
                // -4. That gives -44 and then +41, each over 0.1 s.
                DOTween.Sequence()
                    .Append(m_ResultObject[index].transform.DOBlendableLocalMoveBy(new Vector3(0,m_ResultObject[index].transform.localPosition.y-40,0), 0.1f, false))
                    .Append(m_ResultObject[index].transform.DOBlendableLocalMoveBy(new Vector3(0,m_ResultObject[index].transform.localPosition.y+45,0), 0.1f, false));

                m_TurnObject [index].gameObject.SetActive (false);
                m_TurnObject [index].GetComponent<TurnAnimation> ().Stop ();
            });
        }

        // Scoring waits 1.0 s after an automatic stop and 0.2 s after a manual one.
        if (m_isManualStop) {
            tempPercent = 0.8f;
        } else {
            tempPercent = 0;
        }
        Sequence mySequence1 = DOTween.Sequence ();
        mySequence1.AppendInterval (1.0f - tempPercent);
        mySequence1.AppendCallback (()=> {
            // The order matters. CountScore fills m_WinScore and m_isWin before PlayPrizeAnim
            // reads them. On a win, the board waits 2.5 s so the one-second line highlights finish
            // first.
            m_isCanStop = true;
            //计算记分
            CountScore ();
            //播放结果动画
            PlayPrizeAnim ();
            if(m_isWin)
            {
                Sequence mySequence2 = DOTween.Sequence ();
                mySequence2.AppendInterval (2.5f);
                mySequence2.AppendCallback (() => {
                    //设置结算面板状态
                    setScoreBoardState ();
                    m_isPlayResultAnim = false;
                });
            }
            else
            {
                //设置结算面板状态
                setScoreBoardState ();
                m_isPlayResultAnim = false;
            }
        });
    }

    //直接收分
    private void CollectScore()
    {
        // 赢得分数小于270的时候播放低分动画，大于270则播放高分动画
        if (m_isWin) {
            
            // Pays m_WinScore into coins once, with a high-score or low-score effect destroyed
            // after 3 s. m_isWin is then cleared, so a repeated call cannot pay again and the
            // following setScoreBoardState takes its no-win branch and hides the board.
            if(m_WinScore >= 270)
            {
                AudioManager.PlayEffectAudio ("Shz/jinbi_shuihuzhuan");
                GameObject anim = Instantiate<GameObject>(ResourcesLoad.Load<GameObject>("Prefab/Effect/mini_game/shuihuzhuan/high_score_01"));
                if (anim != null) {
                    anim.gameObject.SetActive(true);
                    anim.transform.SetParent(m_AnimPanel.transform,false);

                    Sequence mySequence2 = DOTween.Sequence();
                    mySequence2.AppendInterval(3.0f);
                    mySequence2.AppendCallback(()=>{
                        Destroy(anim);
                    });
                }
            }
            else
            {
                AudioManager.PlayEffectAudio ("Shz/jinbi_shuihuzhuan");
                GameObject anim = Instantiate<GameObject>(ResourcesLoad.Load<GameObject>("Prefab/Effect/mini_game/shuihuzhuan/low_score_01"));
                if (anim != null) {
                    anim.gameObject.SetActive(true);
                    anim.transform.SetParent(m_AnimPanel.transform,false);
                    Sequence mySequence2 = DOTween.Sequence();
                    mySequence2.AppendInterval(3.0f);
                    mySequence2.AppendCallback(()=>{
                        Destroy(anim);
                    });
                }
            }

            ControlsBase<UserBaseInfoControl>.Instance.AddCoins (m_WinScore);
            m_LabPlayerCoins.text = ControlsBase<UserBaseInfoControl>.Instance.GetCoins ().ToString ();
        }

        m_isWin = false;

        //设置结算面板状态
        setScoreBoardState ();

        // In auto mode the next round starts 0.25 s later. GameStart ends the chain when coins run
        // short.
        if (m_isAuto) {
            Sequence mySequence = DOTween.Sequence ();
            mySequence.AppendInterval (0.25f);
            mySequence.AppendCallback (()=>{
                GameAuto ();
            });
        }
    }

    //清除游戏动画
    private void ClearAnimation()
    {
        // The null check skips entries that Unity has already destroyed, for example together with
        // a parent.
        foreach (GameObject item in m_Animation) {
            if (item != null) {
                Destroy (item);
            }
        }
        m_Animation.Clear ();

        foreach (GameObject item in m_AnimFrame) {
            if(item != null)
            {
                Destroy(item);
            }
        }
        m_AnimFrame.Clear ();
    }
    
    //开始按钮
    public void ClickStart()
    {
        // Starts a manual round when no round is running or no result animation is playing. It
        // switches to manual first so the round does not continue as auto.
        if (!m_isPlaying || !m_isPlayResultAnim) {
            m_isManualStart = true;
            GameManual ();
            GameStart ();
        }
    }

    //停止按钮
    public void ClickStop()
    {
        // m_isManualStop makes GameStop land the reels together and score sooner. It also tells
        // GameStart's 2 s timer not to stop the round a second time.
        m_StopBtn.interactable = false;
        m_StartBtn.interactable = false;
        m_isManualStop = true;
        GameManual ();
        GameStop ();
    }

    //自动按钮
    public void ClickAuto()
    {
        // Records the choice in m_isLastStateAuto. Mid-round it only flips the mode and the
        // buttons, so the auto chain begins when the round reaches CollectScore; otherwise a round
        // starts now.
        m_isLastStateAuto = true;
        if (m_isPlaying) {
            m_isAuto = true;
            m_ManualBtn.gameObject.SetActive (true);
            m_AutoBtn.gameObject.SetActive (false);
        } else{
            GameAuto ();
        }
    }

    //手动按钮
    public void ClickManual()
    {
        // The auto and manual buttons act as a toggle, so choosing manual re-enables auto and
        // disables manual.
        m_isLastStateAuto = false;
        m_AutoBtn.interactable = true;
        m_ManualBtn.interactable = false;
        GameManual ();
    }

    //投注加按钮
    public void ClickAddBet()
    {
        // The level stays in 0 to 8, the bounds of m_BetScoreLv, and changes only between rounds.
        // The total stake is per-line bet × 9; for example, level 3 gives 100 × 9 = 900, and the
        // starting 90 matches level 0.
        if (m_BetLv < 8 && !m_isPlaying) {
            m_BetLv++;
            m_LabBetScore.text = m_BetScoreLv [m_BetLv].ToString ();
            m_LabTotalBetScore.text = (m_BetScoreLv [m_BetLv]*m_BetLineNum).ToString();
            m_TotalBetScore = m_BetScoreLv [m_BetLv]*m_BetLineNum;
            AudioManager.PlayEffectAudio ("Shz/slSH_click");
        }
    }

    //投注减按钮
    public void ClickReduceBet()
    {
        // Uses the same bounds and stake update going down; level 0 gives 10 × 9 = 90.
        if (m_BetLv > 0 && !m_isPlaying) {
            m_BetLv--;
            m_LabBetScore.text = m_BetScoreLv [m_BetLv].ToString ();
            m_LabTotalBetScore.text = (m_BetScoreLv [m_BetLv]*m_BetLineNum).ToString();
            m_TotalBetScore = m_BetScoreLv [m_BetLv]*m_BetLineNum;
            AudioManager.PlayEffectAudio ("Shz/slSH_click");
        }
    }

    //帮助按钮
    public void ClickHelp()
    {
        // A fresh help view is instantiated under the canvas on every click.
        GameObject helpPanel = Instantiate((Object)ResourcesLoad.Load("Prefab/ShzGame/HelpView"), Vector3.zero, Quaternion.identity) as GameObject;
        helpPanel.SetActive(true);
        helpPanel.transform.SetParent(UiCanvas.transform,false);    
    }

    //设置按钮
    public void ClickSet()
    {
        // The settings, shop, record and close screens all open through PopDialogControl by prefab
        // path.
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog ("Prefab/ShzGame/set");
    }

    //充值按钮
    public void ClickRecharge()
    {
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog ("Prefab/Shop/shop");
    }

    //历史记录按钮
    public void ClickRecord()
    {
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog ("Prefab/ShzGame/record");
    }

    //收分按钮
    public void ClickCollectScore()
    {
        // Auto mode is turned off before CollectScore so it does not schedule another round. The
        // buttons are then reset to the idle manual layout.
        m_isAuto = false;
        CollectScore ();
        m_AutoBtn.interactable = true;
        m_ManualBtn.interactable = true;
        m_AutoBtn.gameObject.SetActive (true);
        m_ManualBtn.gameObject.SetActive (false);
        m_StartBtn.interactable = true;
        m_StopBtn.interactable = false;
        m_StartBtn.gameObject.SetActive (true);
        m_StopBtn.gameObject.SetActive (false);
    }

    //大小按钮
    public void ClickBetBigSmall()
    {
        // Ends the current round state, clears win effects and hands m_WinScore to ShzGameControl
        // before opening BetBigSmallView. Unlike CollectScore, this does not add the win to coins.
        m_isPlaying = false;
        m_isPlayResultAnim = false;
        m_ScoreBoard.gameObject.SetActive (true);
        GameManual ();
        ClearAnimation ();
        ControlsBase<ShzGameControl>.Instance.setWinScore(m_WinScore);
        this.m_BetBigSmall.gameObject.SetActive (true);
        this.m_BetBigSmall.GetComponent<BetBigSmallView> ().Init ();
        this.m_ScoreBoard.gameObject.SetActive (false);
    }

    //返回按钮
    public void ClickClose()
    {
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog ("Prefab/ShzGame/close");
    }

    public void ClickSkip()
    {
        // Skipping does the same as collecting the win.
        ClickCollectScore ();
    }

    //开始小玛丽
    private void StartLittleMary()
    {
        //播放开始动画，持续3秒然后开始展示小玛丽界面
        GameObject anim = Instantiate<GameObject>(ResourcesLoad.Load<GameObject>("Prefab/Effect/mini_game/shuihuzhuan/bonus_01"));
        // The bonus intro effect lasts 2 s. After 3 s the win effects are cleared and
        // LittleMaryView is initialised, and its lottery starts one second later.
        // setScoreBoardState stores the round count in ShzGameControl just before calling this
        // method.
        if (anim != null) {
            anim.gameObject.SetActive(true);
            anim.transform.SetParent(m_AnimPanel.transform,false);
            Sequence mySequence2 = DOTween.Sequence();
            mySequence2.AppendInterval(2.0f);
            mySequence2.AppendCallback(()=>{
                Destroy(anim);
            });
        }

        Sequence mySequence = DOTween.Sequence ();
        mySequence.AppendInterval (3.0f);
        mySequence.AppendCallback (()=>{
            MyDebug.Log(m_isLastStateAuto);
            ClearAnimation();
            m_LittleMary.gameObject.SetActive (true);
            m_LittleMary.GetComponent<LittleMaryView> ().Init ();
            Sequence mySequence2 = DOTween.Sequence();
            mySequence2.AppendInterval(1.0f);
            mySequence2.AppendCallback(()=>{
                m_LittleMary.GetComponent<LittleMaryView>().StartLottery();
            });
        });
    }
}
