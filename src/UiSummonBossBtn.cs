/*
 * Sends a summon-boss prop card request for the current seat on click, and draws a cooldown
 * overlay that empties as currentCoolDown climbs to coolDown.
 */
using UnityEngine;
using UnityEngine.UI;

public class UiSummonBossBtn : MonoBehaviour
{
    public Image m_SkillCdImage;//技能状态

    public bool m_isSkill;//是否使用技能

    public float coolDown = 2.0f;//技能冷却总时间
    public float currentCoolDown = 2.0f;//当前技能冷却时间
    // Use this for initialization
    void Start()
    {
        Button btn = this.GetComponent<Button>();
        btn.onClick.AddListener(onClick);
        m_SkillCdImage.gameObject.SetActive(false);
    }
    // Update is called once per frame
    void Update()
    {


        // Cooldown runs while currentCoolDown is below coolDown; with coolDown 2 and
        // currentCoolDown 0.5, the overlay fill is 0.75. Starting both at 2.0 means no cooldown
        // runs at start.
        if (currentCoolDown < coolDown)//冷却中
        {

            currentCoolDown += Time.deltaTime;
            m_SkillCdImage.GetComponent<Image>().fillAmount = 1 - currentCoolDown / coolDown;
        }
        else if (m_isSkill)
        {
            // Once cooled down, a set m_isSkill is reset here, the overlay is hidden and its fill
            // is restored to full.
            m_SkillCdImage.GetComponent<Image>().fillAmount = 1;
            m_isSkill = false;
            m_SkillCdImage.gameObject.SetActive(false);
            
        }



    }


    private void onClick()
    {
        // Clicks are dropped while m_isSkill is set.
        if (m_isSkill)//冷却中
        {
            return;
        }
        RequestUsePropCardMsg msg = new RequestUsePropCardMsg();
        msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
        msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
        msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
        msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
        msg.setCardType((int)EMPropCardType.EMPROPCARDTYPE_SUMMON_BOSS);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);

    }
}
