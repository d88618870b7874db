/*
 * Skill button that sends a prop-card request of type 1 and shows a cooldown on m_SkillCdImage.
 * While currentCoolDown is below coolDown, Update raises it by frame time, fading the fill from 1
 * toward 0. The skill then ends by clearing m_isSkill and hiding the image.
 */
using UnityEngine;
using UnityEngine.UI;

public class UiFullIceBtn : MonoBehaviour
{
    public Image m_SkillCdImage;

    public bool m_isSkill;

    public float coolDown = 10f;

    public float currentCoolDown = 10f;

    // Use this for initialization
    void Start()
    {
        Button button = this.GetComponent<Button>();

        button.onClick.AddListener(onClick);

        m_SkillCdImage.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (currentCoolDown < coolDown)
        {
            currentCoolDown = currentCoolDown + Time.deltaTime;

            // For example, with coolDown 10, a currentCoolDown of 4 gives a fill of 0.6.
            m_SkillCdImage.GetComponent<Image>().fillAmount = 1.0f - currentCoolDown / coolDown;
        }
        else
        {
            if (m_isSkill)
            {
                // 技能完成
                m_SkillCdImage.GetComponent<Image>().fillAmount = 1.0f;

                m_isSkill = false;

                m_SkillCdImage.gameObject.SetActive(false);
            }
        }
    }

    void onClick()
    {
        // Clicks are ignored while m_isSkill is set.
        if (m_isSkill)
        {
            return;
        }
        RequestUsePropCardMsg msg = new RequestUsePropCardMsg();
        msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
        msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
        msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
        msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
        msg.setCardType(1);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }
}
