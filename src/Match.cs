/// <summary>
/// 比赛数据实体
/// </summary>
public class Match:ModelsBase
{
    /// <summary>
    /// No initializer, so this is null rather than empty until it is set.
    /// </summary>
    private string m_FreeMatchTime;

    /// <summary>
    /// 免费场倒计时时间
    /// </summary>
    public string FreeMatchTime
    {
        get { return m_FreeMatchTime; }
        set { m_FreeMatchTime = value; }
    }
}
