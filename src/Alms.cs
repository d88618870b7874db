/// <summary>
/// Plain holder of two counters with no checks; negative values are stored as given.
/// </summary>
public class Alms : ModelsBase
{
    
    private int m_Count;
    private int m_GoldNum;

    public Alms()
    {
    }

    public int Count
    {
        get { return m_Count; }
        set { m_Count = value; }
    }

    public int GoldNum
    {
        get { return m_GoldNum; }
        set { m_GoldNum = value; }
    }
}
