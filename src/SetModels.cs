/// <summary>
/// 设置数据实体
/// </summary>
public class SetModels : ModelsBase
{
    /// <summary>
    /// False until the bind status arrives.
    /// </summary>
    private bool m_isBindPhone = false;

    /// <summary>
    /// 是否绑定手机
    /// </summary>
    public bool IsBindPhone
    {
        get { return m_isBindPhone; }
        set { m_isBindPhone = value; }
    }
}
