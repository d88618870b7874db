/// <summary>
/// Carries one player's table-side snapshot: ids for user, room type, room, desk and seat, plus
/// name, coin and Duobs balances and level, each a plain field behind a get/set property with no
/// checks. UserInfoMgr keeps a list of these models and finds them by UserId or SeatId. When the
/// player enters a desk, it copies their ids into its BaseInfo. It reads Coins when asked for a
/// player's gold. Ids start at 0 and the name at an empty string.
/// </summary>
public class MainGameUserModel : ModelsBase
{
    private int m_userId;
    private int m_roomTp = 0;
    private int m_roomId = 0;
    private int m_deskId = 0;
    private int m_seatId = 0;
    private string m_userName = string.Empty;
    private long m_coins = 0L;
    private long m_duobs = 0L;
    private int m_lv = 0;

    public int UserId
    {
        get
        {
            return m_userId;
        }
        set
        {
            m_userId = value;
        }
    }

    public int RoomTp
    {
        get
        {
            return m_roomTp;
        }
        set
        {
            m_roomTp = value;
        }
    }

    public int RoomId
    {
        get
        {
            return m_roomId;
        }
        set
        {
            m_roomId = value;
        }
    }

    public int DeskId
    {
        get
        {
            return m_deskId;
        }
        set
        {
            m_deskId = value;
        }
    }

    public int SeatId
    {
        get
        {
            return m_seatId;
        }
        set
        {
            m_seatId = value;
        }
    }

    public string UserName
    {
        get
        {
            return m_userName;
        }
        set
        {
            m_userName = value;
        }
    }

    public long Coins
    {
        get
        {
            return m_coins;
        }
        set
        {
            m_coins = value;
        }
    }

    public long Duobs
    {
        get
        {
            return m_duobs;
        }
        set
        {
            m_duobs = value;
        }
    }

    public int Lv
    {
        get
        {
            return m_lv;
        }
        set
        {
            m_lv = value;
        }
    }
}
