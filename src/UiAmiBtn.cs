/*
 * Skill button that sends a prop-card request of type 0 and runs a cooldown display. While
 * currentCoolDown is below coolDown, Update advances it and shrinks m_SkillCdImage's fill. Once it
 * reaches coolDown with m_isSkill set, the skill ends: LockShot is called for the local player and
 * the display is reset. With the default values equal, no countdown runs until currentCoolDown is
 * lowered.
 */
using UnityEngine;
using UnityEngine.UI;

public class UiAmiBtn : MonoBehaviour
{
    public Transform m_clickTips;
    public Transform m_clickEffect;
    public Image m_SkillCdImage;
    public bool m_isClick;
    public bool m_isSkill;
    public float coolDown = 20f;
    public float currentCoolDown = 20f;

    // Use this for initialization
    void Start()
    {
        Button button = this.GetComponent<Button>();

        m_SkillCdImage.gameObject.SetActive(false);

        button.onClick.AddListener(onClick);

        if (m_isClick)
        {
            m_clickTips.gameObject.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (currentCoolDown < coolDown)
        {
            currentCoolDown = currentCoolDown + Time.deltaTime;

            // For example, coolDown 20 and currentCoolDown 5 give a fill of 0.75. The last frame
            // can overshoot coolDown, and Image clamps fillAmount at 0.
            m_SkillCdImage.GetComponent<Image>().fillAmount = 1.0f - currentCoolDown / coolDown;
        }
        else
        {
            if (m_isSkill)
            {
                m_SkillCdImage.GetComponent<Image>().fillAmount = 1.0f;
                // 技能完成
                if (m_clickTips!=null)
                {
                    m_clickTips.gameObject.SetActive(false);
                }
                GameMainView.Instance.LockShot(GameMainView.Instance.getSeatInfo().getUserId());

                m_isSkill = false;

                m_SkillCdImage.gameObject.SetActive(false);
            }
        }
    }

    void onClick()
    {
        // Clicks are refused while the skill is still running.
        if (m_isSkill)
        {
            return;
        }
        if (m_clickTips!=null)
        {
            m_clickTips.gameObject.SetActive(false);
        }
        RequestUsePropCardMsg msg = new RequestUsePropCardMsg();
        msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
        msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
        msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
        msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
        msg.setCardType(0);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }
}
