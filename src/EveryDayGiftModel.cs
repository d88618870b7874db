/// <summary>
/// Holds a CanGetEveryDayGift flag and a PayId behind plain properties; they start as false and
/// zero.
/// </summary>
public class EveryDayGiftModel:ModelsBase
{
    private bool m_CanGetEveryDayGift;
    private int m_PayId;
    public EveryDayGiftModel()
    {
        
    }

    public bool CanGetEveryDayGift
    {
        get { return m_CanGetEveryDayGift; }
        set { m_CanGetEveryDayGift = value; }
    }

    public int PayId
    {
        get { return m_PayId; }
        set { m_PayId = value; }
    }
}
