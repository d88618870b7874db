/*
 * A dice side game: the player stakes the score held by ShzGameControl on small (sum 2–6), seven,
 * or big (sum 8–12), and any win becomes the next stake. Init resets the panel and redraws the
 * result history. It then plays an intro animation; when that ends, the arrow loop and the three
 * bet buttons appear and an idle animation cycle starts. A bet button calls ClickBet, which hides
 * the choices and runs CountScore to roll two dice, record the outcome, pay out and store the win
 * back into ShzGameControl. After a win, ClickContinue re-runs Init with that win as the stake and
 * ClickCollectScore adds it to the coins and closes the view; after a loss the view closes itself
 * after a delay.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 大小赔率骰子窗口
/// </summary>
public class BetBigSmallView : ViewBase<BetBigSmallView> {

    /// <summary>
    /// 玩家游戏
    /// </summary>
    private int m_PlayerBet = -1;

    /// <summary>
    /// 骰子结果1
    /// </summary>
    private int m_DiceResult1 = -1;

    /// <summary>
    /// 骰子结果2
    /// </summary>
    private int m_DiceResult2 = -1;

    /// <summary>
    /// 赢的倍数
    /// </summary>
    private int m_WinMultiple = 1;

    /// <summary>
    /// 显示玩家的总分
    /// </summary>
    public Text m_LabTotalScore;

    /// <summary>
    /// 显示玩家下注的分数
    /// </summary>
    public Text m_LabBetScore;

    /// <summary>
    /// 显示玩家赢得的分数
    /// </summary>
    public Text m_LabWinScore;

    /// <summary>
    /// 骰子出现的动画
    /// </summary>
    public UGUISpriteAnimation[] m_Animation;

    /// <summary>
    /// 下注按钮
    /// </summary>
    public Button[] m_BetBtn;

    /// <summary>
    /// 循环动画箭头
    /// </summary>
    public GameObject m_Arrow;

    /// <summary>
    /// 按钮 高亮动画
    /// </summary>
    public GameObject m_HightLight;
    /// <summary>
    /// 显示骰子结果
    /// </summary>
    public GameObject m_ResultImg;

    /// <summary>
    /// 骰子结果图片1
    /// </summary>
    public Image m_DiceImg1;

    /// <summary>
    /// 骰子结果图片2
    /// </summary>
    public Image m_DiceImg2;

    /// <summary>
    /// 庄家结果图片
    /// </summary>
    public Image[] m_DiceResultImg;

    /// <summary>
    /// 玩家下注金币
    /// </summary>
    public Image[] m_Ingot;

    /// <summary>
    /// 玩家下注数额
    /// </summary>
    public Text[] m_BetNum;

    /// <summary>
    /// 历史记录图片
    /// </summary>
    public Image[] m_BetRecordImg;
    /// <summary>
    /// 收分按钮
    /// </summary>
    public Button m_CollectScoreBtn;

    /// <summary>
    /// 开始下注按钮
    /// </summary>
    public Button m_ContinueBtn;

    /// <summary>
    /// 循环动画
    /// </summary>
    private Tween m_WaitAnim;

    /// <summary>
    /// 玩家是否赢了
    /// </summary>
    private bool m_isWin = false;


    /// <summary>
    /// 玩家下注的分數
    /// </summary>
    private int m_BetScore = 0;

    /// <summary>
    /// 赢的总分数
    /// </summary>
    private int m_WinScore = 0;

    /// <summary>
    /// 记录游戏的结果
    /// </summary>
    private List<int> m_BetRecordList;

    /// <summary>
    /// Parent under which CountScore places the win popup.
    /// </summary>
    public GameObject m_Bg;

    /// <summary>
    /// 赢的分数动画图片
    /// </summary>
    private GameObject m_WinResult;

    // Use this for initialization
    void Start () {
    }

    // Update is called once per frame
    void Update () {
	
	}

    /// <summary>
    /// 界面初始化
    /// </summary>
    public void Init()
    {
        ControlsBase<ShzGameControl>.Instance.Init();
        m_LabTotalScore.text = ControlsBase<UserBaseInfoControl>.Instance.GetCoins().ToString();
        // This list is the one CountScore appends to and hands back through setBetRecord.
        m_BetRecordList = ControlsBase<ShzGameControl>.Instance.getBetRecord();
        // The stake is whatever win score ShzGameControl holds. CountScore writes each payout back
        // with setWinScore, so after a win this is the previous payout and after a loss it is 0.
        m_BetScore = ControlsBase<ShzGameControl>.Instance.getWinScore();
        m_LabBetScore.text = m_BetScore.ToString();
        // The arrow loop moves by relative offsets (down 30, then up 30), so the position is reset
        // here before a new loop is built.
        m_Arrow.transform.localPosition = Vector3.zero;
        
        m_LabWinScore.text = "0";
        // A full strip of 12 records is wiped when the next round starts. CountScore's single
        // append then leaves Count between 1 and 12, so its index Count - 1 stays within 0–11.
        if (m_BetRecordList.Count >= 12)
        {
            m_BetRecordList.Clear();
        }

        for (int i = 0; i < m_BetRecordImg.Length; i++)
        {
            // Every history slot is first parked at x = 780 + i * 90, e.g. slot 0 at 780 and slot
            // 11 at 1770.
            m_BetRecordImg[i].transform.localPosition = new Vector3(780 + i * 90, -25, 0);
        }

        for (int i = 0; i < m_BetRecordList.Count; i++)
        {
            Sprite m_BetResultSprite = null;
            // Codes follow CountScore: 0 small, 1 seven, 2 big. Any other value leaves the sprite
            // null.
            if (m_BetRecordList[i] == 0)
            {
                m_BetResultSprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/record_img_small_02");
            }
            if (m_BetRecordList[i] == 1)
            {
                m_BetResultSprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/record_img_he_02");
            }
            if (m_BetRecordList[i] == 2)
            {
                m_BetResultSprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/record_img_big_02");
            }
            m_BetRecordImg[i].sprite = m_BetResultSprite;
            // A zero-duration relative move of -1280 places an existing record at once at x = -500
            // + i * 90, e.g. slot 0 at -500 and slot 11 at 490. CountScore applies the same offset
            // to the newest slot over 0.5 s.
            m_BetRecordImg[i].transform.DOBlendableLocalMoveBy(new Vector3(-1280, 0, 0), 0);
        }

        // Both follow-up buttons stay disabled until CountScore enables them on a win.
        m_CollectScoreBtn.interactable = false;
        m_ContinueBtn.interactable = false;

        m_ResultImg.gameObject.SetActive(false);
        
        // Indices 0–2 match the tags ClickBet receives.
        for (int i = 0; i < 3; i++)
        {
            m_BetBtn[i].gameObject.SetActive(false);
            m_Ingot[i].gameObject.SetActive(false);
            m_BetNum[i].text = "0";
        }

        foreach(Image image in m_DiceResultImg)
        {
            image.gameObject.SetActive(false);
        }

        // Index 2 is the intro played below, indices 0 and 1 form the idle cycle, and CountScore
        // uses index 3 on a win and index 4 on a loss.
        foreach (var t in m_Animation)
        {
            t.Stop();
            t.gameObject.SetActive(false);
        }

        AudioManager.PlayEffectAudio("Shz/slSH_cp_rock");

        m_Animation[2].gameObject.SetActive(true);
        // Only after the intro completes do the arrow loop, the bet buttons and the idle cycle
        // start.
        m_Animation[2].Play(()=> {
            PlayWiatAnim();
            PlayCallback();
        });
    }

    /// <summary>
    /// Plays a randomly chosen idle animation and passes itself as the completion callback, so the
    /// cycle repeats as long as each animation runs to completion. ClickBet stops all of them.
    /// </summary>
    private void PlayCallback()
    {
        m_LabWinScore.text = "0";
        for (int i = 0; i < m_Animation.Length; i++)
        {
            m_Animation[i].Stop();
            m_Animation[i].gameObject.SetActive(false);
        }
        // Unity's integer Random.Range excludes the upper bound, so rand is 0 or 1.
        int rand = Random.Range(0, 2);
        m_Animation[rand].gameObject.SetActive(true);
        // The next Play is issued from a DOTween sequence callback rather than directly inside
        // this method.
        DOTween.Sequence().AppendCallback(() => {
            m_Animation[rand].Play(PlayCallback);
        });
    }

    /// <summary>
    /// 播放循环动画
    /// </summary>
    private void PlayWiatAnim()
    {
        // One loop lasts 1 s. The arrow moves down 30 over 0.5 s, and the highlight switches on at
        // 0.2 s. After the downward move, a separate timer switches the highlight off 0.3 s later
        // while the arrow moves back up 30. The sequence loops forever with linear easing, is
        // built paused, and is restarted below.
        m_WaitAnim = DOTween.Sequence()
            .Append(m_Arrow.transform.DOBlendableLocalMoveBy(new Vector3(0, -30, 0), 0.5f))
            .Insert(0.2f, DOTween.Sequence()
                .AppendCallback(() => {
                    m_HightLight.gameObject.SetActive(true);
                }))
            .AppendCallback(() => {
                // This timer is a sequence of its own, so pausing m_WaitAnim in ClickBet does not
                // stop it.
                DOTween.Sequence().AppendInterval(0.3f).AppendCallback(() => {
                    m_HightLight.gameObject.SetActive(false);
                });
            })
            .Append(m_Arrow.transform.DOBlendableLocalMoveBy(new Vector3(0, 30, 0), 0.5f))
            .SetEase(Ease.Linear)
            .SetLoops(-1)
            .Pause();

        m_Arrow.gameObject.SetActive(true);
        m_WaitAnim.Restart(true);

        // The bet buttons appear only once the loop is running.
        for (int i = 0; i < 3; i ++ )
        {
            m_BetBtn[i].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 收分
    /// </summary>
    public void ClickCollectScore()
    {
        // CountScore creates a popup only while m_WinResult is null, so the field is cleared here
        // as well as the object destroyed.
        if(m_WinResult != null)
        {
            Destroy(m_WinResult);
            m_WinResult = null;
        }

        // Credits the last payout to the coins. After a loss this button stays disabled, so only a
        // win reaches here.
        ControlsBase<UserBaseInfoControl>.Instance.AddCoins(m_WinScore);
        m_LabTotalScore.text = ControlsBase<UserBaseInfoControl>.Instance.GetCoins().ToString();
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 继续猜
    /// </summary>
    public void ClickContinue()
    {
        if (m_WinResult != null)
        {
            Destroy(m_WinResult);
            m_WinResult = null;
        }
        // Init reads the win stored by CountScore as the new stake, so continuing puts the whole
        // payout at risk again.
        Init();
    }

    /// <summary>
    /// 点击下注按钮
    /// </summary>
    /// <param name="tag"></param>
    public void ClickBet(int tag)
    {
        MyDebug.Log(tag);
        // tag is 0 small, 1 seven, 2 big, as compared in CountScore, and it also indexes m_Ingot
        // and m_BetNum.
        m_PlayerBet = tag;
        // Re-reads the same stake that Init displayed.
        m_BetScore = ControlsBase<ShzGameControl>.Instance.getWinScore();
        m_LabBetScore.text = m_BetScore.ToString();
        m_Ingot[m_PlayerBet].gameObject.SetActive(true);
        m_BetNum[m_PlayerBet].text = m_BetScore.ToString();
        for (int i = 0; i < 3; i++)
        {
            m_BetBtn[i].gameObject.SetActive(false);
        }
        foreach (var t in m_Animation)
        {
            t.Stop();
            t.gameObject.SetActive(false);
        }
        // The loop is paused, not killed; the next Init builds a new one into m_WaitAnim.
        m_WaitAnim.Pause();
        m_Arrow.gameObject.SetActive(false);
        m_HightLight.gameObject.SetActive(false);
        CountScore();
    }

    /// <summary>
    /// 骰子开始滚动
    /// </summary>
    private void CountScore()
    {
        // Each die is 1–6, so the sum is 2–12. Every sum falls into exactly one of the three
        // branches below, so a record code is always appended.
        m_DiceResult1 = Random.Range(1, 7);
        m_DiceResult2 = Random.Range(1, 7);

        MyDebug.Log("m_BetResult1:" + m_DiceResult1);
        MyDebug.Log("m_BetResult2:" + m_DiceResult2);

        // The sound asset is chosen by the dice sum.
        AudioManager.PlayEffectAudio("Shz/slSH_cp_num_" + (m_DiceResult1 + m_DiceResult2));

        Sprite m_BetResultSprite = null;

        if (m_DiceResult1 + m_DiceResult2 >= 2 && m_DiceResult1 + m_DiceResult2 <= 6)
        {
            m_BetRecordList.Add(0);

            m_BetResultSprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/record_img_small_01");

            // Result images come in pairs: 0–1 for small, 2–3 for seven, 4–5 for big. Init hides
            // all six.
            m_DiceResultImg[0].gameObject.SetActive(true);
            m_DiceResultImg[1].gameObject.SetActive(true);

            Sprite m_ShaiziSprite1 = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/dice_img_1_0" + m_DiceResult1);
            if (m_ShaiziSprite1 != null)
            {
                m_DiceResultImg[0].sprite = m_ShaiziSprite1;
            }

            Sprite m_ShaiziSprite2 = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/dice_img_1_0" + m_DiceResult2);
            if (m_ShaiziSprite2 != null)
            {
                m_DiceResultImg[1].sprite = m_ShaiziSprite2;
            }
        }

        else if (m_DiceResult1 + m_DiceResult2 == 7)
        {
            m_BetRecordList.Add(1);

            m_BetResultSprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/record_img_he_01");

            m_DiceResultImg[2].gameObject.SetActive(true);
            m_DiceResultImg[3].gameObject.SetActive(true);

            Sprite m_ShaiziSprite1 = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/dice_img_1_0" + m_DiceResult1);
            if (m_ShaiziSprite1 != null)
            {
                m_DiceResultImg[2].sprite = m_ShaiziSprite1;
            }
            Sprite m_ShaiziSprite2 = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/dice_img_1_0" + m_DiceResult2);
            if (m_ShaiziSprite2 != null)
            {
                m_DiceResultImg[3].sprite = m_ShaiziSprite2;
            }
        }

        else if (m_DiceResult1 + m_DiceResult2 >= 8 && m_DiceResult1 + m_DiceResult2 <= 12)
        {
            m_BetRecordList.Add(2);

            m_BetResultSprite = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/record_img_big_01");

            m_DiceResultImg[4].gameObject.SetActive(true);
            m_DiceResultImg[5].gameObject.SetActive(true);

            Sprite m_ShaiziSprite1 = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/dice_img_1_0" + m_DiceResult1);
            if (m_ShaiziSprite1 != null)
            {
                m_DiceResultImg[4].sprite = m_ShaiziSprite1;
            }
            Sprite m_ShaiziSprite2 = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/dice_img_1_0" + m_DiceResult2);
            if (m_ShaiziSprite2 != null)
            {
                m_DiceResultImg[5].sprite = m_ShaiziSprite2;
            }
        }

        // Saving the list to the controller lets the next Init redraw it.
        ControlsBase<ShzGameControl>.Instance.setBetRecord(m_BetRecordList);

        // The newest record's slot gets its sprite and slides 1280 left over 0.5 s, from 780 + i *
        // 90 to -500 + i * 90.
        m_BetRecordImg[m_BetRecordList.Count - 1].sprite = m_BetResultSprite;
        m_BetRecordImg[m_BetRecordList.Count - 1].transform.DOBlendableLocalMoveBy(new Vector3(-1280, 0, 0), 0.5f);

        // If a sprite fails to load, the large dice image keeps its previous sprite.
        Sprite m_ShaiziSprite3 = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/dice_img_2_0" + m_DiceResult1);
        if (m_ShaiziSprite3 != null)
        {
            m_DiceImg1.sprite = m_ShaiziSprite3;
        }
        Sprite m_ShaiziSprite4 = ResourcesLoad.Load<Sprite>("Texture/ShzGame/ydx/dice_img_2_0" + m_DiceResult2);
        if (m_ShaiziSprite4 != null)
        {
            m_DiceImg2.sprite = m_ShaiziSprite4;
        }

        // Small or big pays 2×, or 4× when both dice show the same face; seven pays 6×; a miss
        // pays 0. For example, a stake of 100 on big with dice 4 and 4 gives sum 8, doubles, so
        // 400.
        if (m_DiceResult1 + m_DiceResult2 >= 2 && m_DiceResult1 + m_DiceResult2 <= 6 && m_PlayerBet == 0)
        {
            m_isWin = true;
            if (m_DiceResult1 == m_DiceResult2)
            {
                m_WinMultiple = 4;
            }
            else
            {
                m_WinMultiple = 2;
            }
        }
        else if (m_DiceResult1 + m_DiceResult2 == 7 && m_PlayerBet == 1)
        {
            m_isWin = true;
            // A pair of equal faces never sums to 7, so this bet has no 4× case.
            m_WinMultiple = 6;
        }
        else if (m_DiceResult1 + m_DiceResult2 >= 8 && m_DiceResult1 + m_DiceResult2 <= 12 && m_PlayerBet == 2)
        {
            m_isWin = true;
            if (m_DiceResult1 == m_DiceResult2)
            {
                m_WinMultiple = 4;
            }
            else
            {
                m_WinMultiple = 2;
            }
        }
        else
        {
            m_isWin = false;
            m_WinMultiple = 0;
        }

        m_WinScore = m_BetScore * m_WinMultiple;
        m_LabWinScore.text = m_WinScore.ToString();
        // The payout becomes the next Init's stake; a loss stores 0.
        ControlsBase<ShzGameControl>.Instance.setWinScore(m_WinScore);

        m_BetScore = m_WinScore;

        // Both follow-up buttons are enabled only on a win. After a loss the view hides itself
        // below.
        m_CollectScoreBtn.interactable = m_isWin;
        m_ContinueBtn.interactable = m_isWin;

        m_ResultImg.gameObject.SetActive(true);

        if (m_isWin)
        {
            // An existing popup is kept; ClickCollectScore and ClickContinue clear this field when
            // they destroy it.
            if (m_WinResult == null)
            {
                m_WinResult = Instantiate(ResourcesLoad.Load<GameObject>("Prefab/ShzGame/WinScore"));
                if(m_WinResult != null)
                {
                    m_WinResult.GetComponent<Text>().text = "WIN" + m_WinScore;
                    m_WinResult.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
                    m_WinResult.gameObject.SetActive(true);
                    // The popup is parented with worldPositionStays false, then grows from 0.1 to
                    // full scale over 1 s.
                    m_WinResult.transform.SetParent(m_Bg.transform, false);
                    m_WinResult.transform.DOScale(new Vector3(1, 1, 1),1);
                }
            }

            AudioManager.PlayEffectAudio("Shz/slSH_cp_win");

            m_Animation[3].gameObject.SetActive(true);
            // When the win animation ends, PlayCallback resumes the idle cycle.
            m_Animation[3].Play(PlayCallback);
        }
        else
        {
            AudioManager.PlayEffectAudio("Shz/slSH_cp_lose");
            m_Animation[4].gameObject.SetActive(true);
            m_Animation[4].Play();

            // On a loss the view is hidden 2.5 s later by a separate sequence.
            DOTween.Sequence()
                .AppendInterval(2.5f)
                .AppendCallback(() => { gameObject.SetActive(false); });
        }
    }
}
