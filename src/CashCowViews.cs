/*
 * Drives a money-tree panel whose level, output, fertilizer experience and fertilizer stock are
 * local fields seeded in Start, not loaded. Using fertilizer moves one unit of stock into
 * experience, redraws the labels through initViews and plays a two-second effect on the tree.
 * Shaking is allowed only once experience reaches 10. It plays a three-second effect and the tree
 * animation, then after two seconds pops a reward dialog and raises item-get and UI-refresh
 * events. The mask object is shown during the shake and hidden when an effect is destroyed.
 */
using DG.Tweening;
public class CashCowViews : UnityEngine.MonoBehaviour
{
    //铜钱树界面
    public UnityEngine.UI.Button m_useHFBtn;
    public UnityEngine.UI.Button m_yyyBtn;

    public UnityEngine.UI.Text m_lv;
    public UnityEngine.UI.Text m_outputMoney;    //产出
    public UnityEngine.UI.Image m_hfFill;        //化肥经验
    public UnityEngine.UI.Text m_hfExp;
    public UnityEngine.UI.Text m_hfLast;        //化肥剩余

    /// <summary>
    /// Local state only; nothing here saves it, so values return to the Start defaults each time
    /// the component starts.
    /// </summary>
    int hf_lv;
    int hf_money, hf_exp, hf_num;
    public Spine.Unity.SkeletonAnimation m_Tree;    //摇钱树动画
    public UnityEngine.GameObject mask;

    // Use this for initialization
    void Start()
    {
        hf_lv = 3;
        hf_money = 5000;
        hf_exp = 4;
        hf_num = 6;
        initViews();
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// 初始化界面
    /// </summary>
    public void initViews()
    {
        m_lv.GetComponent<UnityEngine.UI.Text>().text = "LV" + hf_lv;
        m_outputMoney.GetComponent<UnityEngine.UI.Text>().text = "产出:" + hf_money + "银子";
        // Experience is counted out of 10: hf_exp 4 gives fillAmount 0.4 and the label 4/10;
        // dividing by 10f keeps the division in floating point.
        m_hfFill.GetComponent<UnityEngine.UI.Image>().fillAmount = hf_exp / 10f;
        m_hfExp.GetComponent<UnityEngine.UI.Text>().text = hf_exp + "/10";
        m_hfLast.text = "剩余化肥:" + hf_num;

        // initViews also runs from useHFClick, so the tip pops on the use that takes experience to
        // 10 and again on every later redraw at or above it.
        if (hf_exp >= 10)
        {
            ControlsBase<HallControl>.Instance.PopTipsDialog("恭喜您的摇钱树结果了，快去采摘吧！", null);
        }

    }


    //使用化肥
    public void useHFClick()
    {
        // With zero stock the method returns before any state change, sound or effect.
        if (hf_num <= 0)
            return;
        hf_num--;
        hf_exp++;
        initViews();

        AudioManager.PlayEffectAudio("shifei", false);
        UnityEngine.GameObject effect = UnityEngine.Object.Instantiate(ResourcesLoad.Load("Prefab/Effect/Interface/money_tree/money_tree_effect_02")
                                                                      , UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity) as UnityEngine.GameObject;
        if (effect != null)
        {
            effect.transform.SetParent(m_Tree.transform, false);
        }

        DG.Tweening.DOTween.Sequence().AppendInterval(2f).AppendCallback(() =>
        {
            if (effect != null)
            {
                UnityEngine.Object.Destroy(effect);
                if (mask != null)
                {
                    mask.gameObject.SetActive(false);
                }
            }
        });

    }

    //摇钱
    public void yyyClick()
    {
        if (hf_exp < 10)
        {
            ControlsBase<HallControl>.Instance.PopTipsDialog("摇钱树还未结果！", null);
            return;
        }
        if (mask != null)
        {
             mask.gameObject.SetActive(true);
        }
        AudioManager.PlayEffectAudio("yaoqianshu", false);
        UnityEngine.GameObject effect = UnityEngine.Object.Instantiate(ResourcesLoad.Load("Prefab/Effect/Interface/money_tree/money_tree_effect_03")
                                                                      , UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity) as UnityEngine.GameObject;
        if (effect != null)
        {
            effect.transform.SetParent(m_Tree.transform, false);
        }

        DG.Tweening.DOTween.Sequence().AppendInterval(3f).AppendCallback(() =>
        {
            if (effect != null)
            {
                UnityEngine.Object.Destroy(effect);
                if (mask != null)
                {
                    mask.gameObject.SetActive(false);
                }
            }
        });

        // Track 0 plays yao_02 once; the reward callback below fires at 2 seconds, before the
        // 3-second effect cleanup above.
        m_Tree.state.SetAnimation(0, "yao_02", false);
        DG.Tweening.DOTween.Sequence().AppendInterval(2f).AppendCallback(() =>
        {
            ControlsBase<HallControl>.Instance.PopRewardDialog("1-10001-10000-0", string.Empty, null);

            //物品变化
            Engine.EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), "1-10001-10000-0");
            Engine.EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);
        });
    }
}
