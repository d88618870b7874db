/// <summary>
/// Seven int fields giving lower and upper bounds on fish count and refresh times for a user count.
/// Pack = 1 with sequential layout gives 7 × 4 = 28 bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
public struct FishBornList
{
    public int m_userCount;              // 用户数
    public int m_fishNunDown;            // 鱼的数量下限
    public int m_fishNumTop;             // 鱼数量上限
    public int m_refreshTimeDwon;        // 刷新时间下限
    public int m_refreshTimeTop;         // 刷新时间上限
    public int m_oneRefreshTimeDwon;     // 一波鱼刷新时间下限
    public int m_oneRefreshTimeTop;      // 一波鱼刷新时间上限

}
