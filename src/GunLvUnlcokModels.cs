/// <summary>
/// 新的可解锁炮数据结果
/// </summary>
public class GunLvUnlcokModels : ModelsBase
{
    /// <summary>
    /// Stays 0 until the server reports a newly unlockable gun level.
    /// </summary>
    private int m_UnlockGunLvInd = 0; // 新的可解锁炮ID

    /// <summary>
    /// 新的可解锁炮ID
    /// </summary>
    public int UnlockGunLvInd
    {
        get { return m_UnlockGunLvInd; }
        set { m_UnlockGunLvInd = value; } 
    }
}
