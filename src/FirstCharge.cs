/// <summary>
/// Carries the CanGetFirstCharge and IsDole flags, both false at first, and RewardInfos.
/// RewardInfos starts as an empty string, so string calls on it before any assignment do not meet
/// null.
/// </summary>
public class FirstCharge : ModelsBase
{
    private bool m_CanGetFirstCharge;                //是否可领取
    private bool m_IsDole;                               //是否领取
    private string m_RewardInfos = string.Empty;     //奖励信息

    public FirstCharge()
    {

    }

    public bool CanGetFirstCharge
    {
        get { return m_CanGetFirstCharge; }
        set { m_CanGetFirstCharge = value; }
    }

    public string RewardInfos
    {
        get { return m_RewardInfos; }
        set { m_RewardInfos = value; }
    }

    public bool IsDole
    {
        get { return m_IsDole; }
        set { m_IsDole = value; }
    }
}
