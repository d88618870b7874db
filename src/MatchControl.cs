/*
 * Creates a Match model in Init and attaches HALL_FIRSTCHARGE_GET to onGetMatchInfos;
 * RemoveEventListener detaches it.
 */
using Engine;
using MyProto;


public class MatchControl : ControlsBase<MatchControl>
{
    private Match m_FirstChargeInfos;
    
    private void Start()
    {
    }
    private void Update()
    {

    }
    public void Init()
    {
        m_FirstChargeInfos = new Match();
    }
    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_FIRSTCHARGE_GET.ToString(), new EventsMgr.CommonEvent(onGetMatchInfos));
    }
    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_FIRSTCHARGE_GET.ToString(), new EventsMgr.CommonEvent(onGetMatchInfos));
    }

    private void onGetMatchInfos(object data)
    {
    }

}
