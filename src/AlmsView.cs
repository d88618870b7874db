/// <summary>
/// Fills two labels from AlmsControl once at Start and, when ClickGet is invoked, sends a relief
/// request to the server through NetworkMsgManager.
/// </summary>
public class AlmsView : ViewBase<AlmsView>
{

    [UnityEngine.SerializeField]
    public UnityEngine.UI.Text m_CoinNum;
    [UnityEngine.SerializeField]
    public UnityEngine.UI.Text m_Count;

    // Use this for initialization
    void Start()
    {
        Init();
    }

    // Update is called once per frame
    void Update()
    {
    }

    private void Init()    
    {
        // Labels are not refreshed afterwards; a later change in AlmsControl shows only if Init
        // runs again.
        m_CoinNum.text = ControlsBase<AlmsControl>.Instance.getGoldNum() + "金币";
        m_Count.text = "救济金剩余次数:" + ControlsBase<AlmsControl>.Instance.getCount();
    }

    public void ClickGet()
    {
        RequestGetAlmsMsg t_Msg = new RequestGetAlmsMsg();
        t_Msg.setInfo(1);
        t_Msg.setData();
        NetworkMsgManager.Instance.sendMsg(t_Msg);
    }
}
