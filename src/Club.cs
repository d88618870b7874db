/// <summary>
/// Only tracks whether the player is in a club; it defaults to false until set.
/// </summary>
public class Club : ModelsBase
{
 
    private bool m_isJoinClub;

    public Club()
    {
    }

    public bool IsJoinClub
    {
        get { return m_isJoinClub; }
        set { m_isJoinClub = value; }
    }
}
