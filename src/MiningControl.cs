/*
 * Holds a pay id, price and gold amount from the mining response in a Mining model and tells a
 * view through MiningInfosCallBack. init, in lower case, must run before the handler or any
 * accessor, because they all use that model.
 */
using Engine;
using MyProto;

public class MiningControl : ControlsBase<MiningControl>
{
    private Mining m_MiningModels;

    public delegate void MiningInfos();
    public MiningInfos MiningInfosCallBack;

    private void Start()
    {
    }
    private void Update()
    {

    }
    public void init()
    {
        // Replaces the model, so values stored before a repeated call are lost.
        m_MiningModels = new Mining();
    }
    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_MINING_GET.ToString(), new EventsMgr.CommonEvent(onGetMining));
    }
    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_MINING_GET.ToString(), new EventsMgr.CommonEvent(onGetMining));
    }

    private void onGetMining(object data)
    {
        // All three values are copied before the callback, so the view reads the new ones.
        ResponseMiningInfosMsg msg = (ResponseMiningInfosMsg)data;
        setPayId(msg.getPayId());
        setPrice(msg.getPrice());
        setGold(msg.getGold());
        // The callback is optional; with none assigned the values are stored silently.
        if (MiningInfosCallBack != null)
        {
            MiningInfosCallBack();
        }
    }

    public void setPayId(int id)
    {
        m_MiningModels.PayId = id;
    }
    public int getPayId()
    {
        return m_MiningModels.PayId;
    }

    public void setPrice(int id)
    {
        m_MiningModels.Price = id;
    }
    public int getPrice()
    {
        return m_MiningModels.Price;
    }

    public void setGold(int id)
    {
        m_MiningModels.Gold = id;
    }
    public int getGold()
    {
        return m_MiningModels.Gold;
    }
}
