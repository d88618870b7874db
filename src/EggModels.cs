/// <summary>
/// Stores four integer counts, HammerNum, ElementaryNum, MiddleNum and AdvanceNum, which start at
/// zero. It also stores RewardStr, which starts as null. Each value is reached through a plain
/// get/set property.
/// </summary>
public class EggModels:ModelsBase
{
    public EggModels()
    { }

    int m_HammerNum;
    public int HammerNum
    {
        get { return m_HammerNum; }
        set { m_HammerNum = value; }
    }

    int m_ElementaryNum;
    public int ElementaryNum
    {
        get { return m_ElementaryNum; }
        set { m_ElementaryNum = value; }
    }

    int m_MiddleNum;
    public int MiddleNum
    {
        get { return m_MiddleNum; }
        set { m_MiddleNum = value; }
    }
    int m_AdvanceNum;
    public int AdvanceNum
    {
        get { return m_AdvanceNum; }
        set { m_AdvanceNum = value; }
    }
    string m_RewardStr;
    public string RewardStr
    {
        get { return m_RewardStr; }
        set { m_RewardStr = value; }
    }
}
