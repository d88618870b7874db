/*
 * Plays the shell lottery: the shells slide out into a three-by-two grid, the player picks one,
 * and every shell then opens to show a reward. The picked shell shows the real reward from
 * LotteryControls, while the others show random entries from the same prize table. Closing can
 * refresh the hall UI. Timing is chained with DOTween sequences and closures that capture a
 * per-iteration copy of the index.
 */
using UnityEngine;
using Spine.Unity;
using DG.Tweening;
using UnityEngine.UI;

public class LotterySelectView : ViewBase<LotterySelectView>
{
    /// <summary>
    /// Grid offsets: columns at x -300, 0 and 300, rows at y 75 and -150. PlayAnimation moves shell
    /// i by entry i, so there can be at most six shells.
    /// </summary>
    private Vector3[] m_Point = new Vector3[6];
    [HideInInspector]
    public int m_BackViewInd;//0刷新游戏界面1返回商城界面
    public GameObject[] m_Shell;
    public Image[] m_Item;
    public Text[] m_Num;
    public GameObject m_Bg;

	// Use this for initialization
	void Start ()
    {
        Init();
        PlayAnimation();
	}

    // Update is called once per frame
    void Update ()
    {
	    
	}

    private void Init()
    {
        m_Point[0] = new Vector3(-300, 75, 0);
        m_Point[1] = new Vector3(0, 75, 0);
        m_Point[2] = new Vector3(300, 75, 0);
        m_Point[3] = new Vector3(-300, -150, 0);
        m_Point[4] = new Vector3(0, -150, 0);
        m_Point[5] = new Vector3(300, -150, 0);
    }

    private void PlayAnimation()
    {
        for (int i = 0; i < m_Shell.Length; i++)
        {
            // Copied so each delayed callback moves its own shell rather than reading the final
            // loop value.
            int temp = i;
            m_Item[i].gameObject.SetActive(false);
            m_Num[i].gameObject.SetActive(false);
            m_Shell[i].GetComponentInChildren<SkeletonAnimation>().state.SetAnimation(0, "close_01", false);
            // Shell i starts 0.1 seconds times i later, e.g. shell 3 at 0.3 seconds, and moves by
            // its offset over 0.1 seconds.
            DOTween.Sequence().AppendInterval(0.1f * i).AppendCallback(() =>
            {
                m_Shell[temp].transform.DOBlendableLocalMoveBy(m_Point[temp], 0.1f);
            });
        }
    }

    public void PlayDelayAudio()
    {
        AudioManager.PlayEffectAudio("ShellOpen", false);
    }

    #region 关闭
    /// <summary>
    /// 关闭按钮响应事件
    /// </summary>
    public void ClickClose()
    {
        if (m_BackViewInd == 0)
        {
            ControlsBase<HallControl>.Instance.InitUiView();
            ControlsBase<HallControl>.Instance.PlayUIAnimation();
        }
        else
        {

        }
        
    }
    #endregion
    #region 抽奖
    /// <summary>
    /// tag is the picked shell's index. Timeline from the click: open sound at 0.5 s, picked shell
    /// revealed at 1.0 s, other shells open at 1.5 s and reveal at 2.5 s, reward dialog at 3 s.
    /// </summary>
    public void ClickLottery(int tag)
    {
        //播放打开的音效
        Invoke("PlayDelayAudio", 0.5f);
        // The reward string is read again from LotteryControls when the dialog opens at 3 s, after
        // the picked icon was already set from it at click time.
        DOTween.Sequence().AppendInterval(3f).AppendCallback(() =>
        {
            ControlsBase<HallControl>.Instance.PopRewardDialog(ControlsBase<LotteryControls>.Instance.getRewardStr(), string.Empty, null);
        });
        int iTag = tag;
        MyDebug.Log(iTag);
        //第一步打开壳子
        m_Shell[iTag].GetComponentInChildren<SkeletonAnimation>().state.SetAnimation(0, "open_03", false);

        GameObject tEffect = Instantiate(ResourcesLoad.Load<GameObject>("Prefab/Effect/Interface/choujiang/beike_effect_03"));
        if (tEffect != null)
        {
            tEffect.transform.SetParent(m_Shell[iTag].transform, false);
        }
        DOTween.Sequence().AppendInterval(0.8f).AppendCallback(() =>
        {
            //抽中的奖励物品弹出
            GameObject tTagEffect = Instantiate(ResourcesLoad.Load<GameObject>("Prefab/Effect/Interface/choujiang/beike_effect_02"));
            if (tTagEffect != null)
            {
                tTagEffect.transform.SetParent(m_Shell[iTag].transform, false);
            }
            DOTween.Sequence().AppendInterval(0.2f).AppendCallback(() =>
            {
                m_Item[iTag].gameObject.SetActive(true);
                m_Num[iTag].gameObject.SetActive(true);
                m_Item[iTag].gameObject.AddComponent<PopRewardEff>();
            });
        });
        
        //未抽中的托盘换奖励
        for (int i = 0; i < m_Shell.Length; i++)
        {
            // Random.Range with int bounds excludes the maximum, so newptag is 0 to 5; it is drawn
            // for every shell but used only for unpicked ones.
            int newptag = UnityEngine.Random.Range(0, 6);
            if (i == iTag)
            {
                m_Item[i].GetComponent<Image>().overrideSprite = ControlsBase<PopDialogControl>.Instance.getItemIcon(ControlsBase<LotteryControls>.Instance.getRewardStr());
                m_Num[i].text = ControlsBase<PopDialogControl>.Instance.getNumText(ControlsBase<LotteryControls>.Instance.getRewardStr());
            }
            else
            {
                m_Item[i].GetComponent<Image>().overrideSprite = ControlsBase<LotteryControls>.Instance.getIcon(ControlsBase<LotteryControls>.Instance.getTag(), newptag);
                m_Num[i].text = ControlsBase<LotteryControls>.Instance.getNum(ControlsBase<LotteryControls>.Instance.getTag(), newptag);
            }
            m_Item[i].GetComponent<Image>().SetNativeSize();
            // Disabling raycasts on every shell blocks a second pick.
            m_Shell[i].GetComponent<Image>().raycastTarget = false;
            if (iTag != i)
            {
                int tptag = i;
                DOTween.Sequence().AppendInterval(1.5f).AppendCallback(() =>
                {
                    //第一步打开壳子
                    m_Shell[tptag].GetComponentInChildren<SkeletonAnimation>().state.SetAnimation(0, "open_03", false);
                    DOTween.Sequence().AppendInterval(0.8f).AppendCallback(() =>
                    {
                        GameObject tEffect1 = Instantiate(ResourcesLoad.Load<GameObject>("Prefab/Effect/Interface/choujiang/beike_effect_02"));
                        if (tEffect1 != null)
                        {
                            tEffect1.transform.SetParent(m_Shell[tptag].transform, false);
                        }
                        DOTween.Sequence().AppendInterval(0.2f).AppendCallback(() =>
                        {
                            m_Item[tptag].gameObject.SetActive(true);
                            m_Num[tptag].gameObject.SetActive(true);
                            m_Item[tptag].gameObject.AddComponent<PopRewardEff>();
                            // Once unpicked shells reveal, SecPageClose is attached with m_Bg's
                            // Image as its SecPage.
                            this.gameObject.AddComponent<SecPageClose>();
                            this.gameObject.GetComponent<SecPageClose>().SecPage = m_Bg.GetComponent<Image>();
                        });
                    });
                });
            }
        }
    }
    #endregion
}
