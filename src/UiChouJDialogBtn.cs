/*
 * Panel inside the lottery dialog. LotteryControls pushes updates through RefreshScore. A click
 * marks UiChouJBtn as folded, opens the lottery view under m_DialogParent, then shrinks this panel
 * by 220 and hides it after 0.5 s.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UiChouJDialogBtn : MonoBehaviour
{
    public Transform m_DialogParent;
    public Button m_ChouJBtn;

    public Text m_LotteryScore;
    public Image m_Fill;
    public Text m_FillNum;
    public GameObject m_TipImage;
    public GameObject m_Progress;
    public GameObject m_jiangjinyu;

    // Use this for initialization
    void Start()
    {
        Button button = this.GetComponent<Button>();
        button.onClick.AddListener(onClick);

        ControlsBase<LotteryControls>.Instance.Init();

        ControlsBase<LotteryControls>.Instance.RefreshViewCallback = RefreshScore;
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void RefreshScore()
    {
        m_LotteryScore.text = ControlsBase<LotteryControls>.Instance.getLotteryScore().ToString();

        // The count is shown against a target of 5, so a count of 3 reads "3-5".
        m_FillNum.text = ControlsBase<LotteryControls>.Instance.getLotteryFish().ToString() + "-5";

        // Dividing by 5.0f keeps the ratio fractional even for an integer count, so 3 gives 0.6
        // rather than 0. Counts above 5 are clamped to a full bar by Image.
        m_Fill.fillAmount = ControlsBase<LotteryControls>.Instance.getLotteryFish() / 5.0f;

        if (ControlsBase<LotteryControls>.Instance.getLotteryFish() >= 5)
        {
            m_TipImage.SetActive(true);
            m_Progress.SetActive(false);
            m_jiangjinyu.SetActive(false);
        }
        else
        {
            m_TipImage.SetActive(false);
            m_Progress.SetActive(true);
            m_jiangjinyu.SetActive(true);
        }
    }

    void onClick()
    {
        // Clearing m_IsUnfolded here pairs with the -220 shrink below, so the next UiChouJBtn
        // click takes its opening branch and adds the width back.
        m_ChouJBtn.GetComponent<UiChouJBtn>().m_IsUnfolded = false;
        m_ChouJBtn.GetComponent<UiChouJBtn>().m_Effect.SetActive(false);

        m_ChouJBtn.GetComponent<Image>().raycastTarget = true;
        GameObject storeObject = Object.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Lottery/lottery"),
            Vector3.zero
            ,
            Quaternion.identity
         );

        LotteryViews storeView = storeObject.GetComponent<LotteryViews>();
        if (storeView != null)
        {
            storeView.m_BackViewInd = 1;
            storeObject.SetActive(true);
            storeObject.transform.SetParent(m_DialogParent, false);
        }

        DOTween.To(() =>
        {
            return gameObject.GetComponent<RectTransform>().sizeDelta;
        },
        x =>
        {
            gameObject.GetComponent<RectTransform>().sizeDelta = x;
        },
        new Vector2(-220, 0), 0.5f).SetRelative();
        DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
        {
            gameObject.SetActive(false);
        });
    }
}
