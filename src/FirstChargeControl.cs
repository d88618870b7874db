/*
 * Tracks first-charge state in a FirstCharge model: whether it can be claimed, reward text, and an
 * IsDole flag. Init creates the model and subscribes to the first-charge event. Receiving that
 * event marks the charge as claimable, and CMD_Send_First_Charge sends the request for it.
 */
using Engine;

public class FirstChargeControl : ControlsBase<FirstChargeControl>
{
    private FirstCharge m_FirstChargeInfos;

    private bool m_IsInit;
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Init()
    {
        if (!m_IsInit)
        {
            m_FirstChargeInfos = new FirstCharge();
            InitEventListener();
            m_IsInit = true;
        }
    }

    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_FIRSTCHARGE_GET.ToString(), onGetFirstCharge);
    }

    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_FIRSTCHARGE_GET.ToString(), onGetFirstCharge);
    }

    /// <summary>
    /// Any arrival of this event sets CanGetFirstCharge to true, whatever the string payload
    /// contains. The payload must still be a string, or the cast throws.
    /// </summary>
    private void onGetFirstCharge(object data)
    {
        string chargeInfo = (string)data;
        m_FirstChargeInfos.CanGetFirstCharge = true;
    }

    /// <summary>
    /// The request carries no fields beyond what setData serializes; the answer arrives later as
    /// HALL_FIRSTCHARGE_GET.
    /// </summary>
    public void CMD_Send_First_Charge()
    {
        RequestFirstChargeMsg firstChargeMsg = new RequestFirstChargeMsg();
        firstChargeMsg.setData();
        NetworkMsgManager.Instance.sendMsg(firstChargeMsg);
    }
    public bool IsCanGetFirstCharge()
    {
        return m_FirstChargeInfos.CanGetFirstCharge;
    }


    public string getRewardInfos()
    {
        return m_FirstChargeInfos.RewardInfos;
    }

    public void setRewardInfos(string rewardInfos)
    {
        m_FirstChargeInfos.RewardInfos = rewardInfos;
    }


    /// <summary>
    /// Reads and writes the model's IsDole field under the getIsRole and setIsrole names.
    /// </summary>
    public bool getIsRole()
    {
        return m_FirstChargeInfos.IsDole;
    }
    public void setIsrole(bool sf)
    {
        m_FirstChargeInfos.IsDole = sf;
    }

}
