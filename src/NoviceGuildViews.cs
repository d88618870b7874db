/*
 * Runs a step-by-step novice guide made of five panels, where each click handler shows one panel
 * and hides the rest. Steps two and three start endless pulse tweens on a hand icon. The last step
 * plays a 3-2-1 countdown. Each number grows to double size over one second and hands off to the
 * next through OnComplete. After the countdown the completion message is sent and the guide
 * destroys itself. The skip button sends a different request and sets the local novice flag to 1.
 * MonthCardView reads that flag and pops this guide only while it is 0.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
public class NoviceGuildViews : MonoBehaviour {
    public GameObject m_One;
    public GameObject m_Two;
    public GameObject m_Three;
    public GameObject m_Four;
    public GameObject m_Five;
    public Image num_one;
    public Image num_two;
    public Image num_three;
    public Image one_handle;
    public Image two_handle;
    
	// Use this for initialization
	void Start () {
        m_One.SetActive(true);
        m_Two.SetActive(false);
        m_Three.SetActive(false);
        m_Four.SetActive(false);
        m_Five.SetActive(false);
	}

	// Update is called once per frame
	void Update () {

	}
    //点击关闭--拜码头
    public void onClickBaibai()
    {
        RequestNoviceGuildMsg msg = new RequestNoviceGuildMsg();
        msg.setInfo(1);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
        // Setting the flag locally stops MonthCardView.onClickClose from popping the guide again.
        ControlsBase<UserBaseInfoControl>.Instance.setNoviceGuild(1);
    }

    //下一步--第二个
    public void onClickOne()
    {
        m_One.SetActive(false);
        m_Two.SetActive(true);
        m_Three.SetActive(false);
        m_Four.SetActive(false);
        m_Five.SetActive(false);
        //icon缩放动画
        Sequence sequence = DOTween.Sequence();
        sequence.Append(one_handle.transform.DOScale(new Vector3(1.2f, 1.2f, 1.2f), 0.6f));
        sequence.Append(one_handle.transform.DOScale(new Vector3(1, 1, 1), 0.6f));
        // -1 loops forever, giving a 1.2-second grow-and-shrink pulse. The sequence is not stored,
        // so nothing here stops it.
        sequence.SetLoops(-1);
    }
    //下一步--第三个
    public void onClickTwo()
    {
        m_One.SetActive(false);
        m_Two.SetActive(false);
        m_Three.SetActive(true);
        m_Four.SetActive(false);
        m_Five.SetActive(false);
        //icon缩放动画
        Sequence sequence = DOTween.Sequence();
        sequence.Append(two_handle.transform.DOScale(new Vector3(1.2f, 1.2f, 1.2f), 0.6f));
        sequence.Append(two_handle.transform.DOScale(new Vector3(1, 1, 1), 0.6f));
        sequence.SetLoops(-1);
    }
    //下一步--第四个
    public void onClickThree()
    {
        m_One.SetActive(false);
        m_Two.SetActive(false);
        // Unlike the other steps, panel three stays visible alongside panel four.
        m_Three.SetActive(true);
        m_Four.SetActive(true);
        m_Five.SetActive(false);
    }

    public void onClickComple()
    {
        RequestNoviceGuildMsg msg = new RequestNoviceGuildMsg();
        // Completion sends info 0, while the skip path in onClickBaibai sends 1.
        msg.setInfo(0);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }
    //倒计时动画
    public void animationNum()
    {
        m_One.SetActive(false);
        m_Two.SetActive(false);
        m_Three.SetActive(false);
        m_Four.SetActive(false);
        m_Five.SetActive(true);
        num_one.gameObject.SetActive(false);
        num_two.gameObject.SetActive(false);
        // Each OnComplete starts the next number, so the whole countdown takes about three seconds
        // before completion is sent.
        num_three.rectTransform.DOScale(new Vector3(2f, 2f, 2f), 1f).OnComplete(() =>
        {
            num_three.gameObject.SetActive(false);
            num_two.gameObject.SetActive(true);
            num_two.rectTransform.DOScale(new Vector3(2f, 2f, 2f), 1f).OnComplete(() =>
            {
                 num_two.gameObject.SetActive(false);
                 num_one.gameObject.SetActive(true);
                    num_one.rectTransform.DOScale(new Vector3(2f, 2f, 2f), 1f).OnComplete(() =>
                    {
                        onClickComple();
                        Destroy(this.gameObject);
                    });
            });
        });
    }
}
