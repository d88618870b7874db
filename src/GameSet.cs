using Engine;

/// <summary>
/// Global sound and shake settings and the key strings they are saved under. All members are static
/// and shared.
/// </summary>
public class GameSet
{
    public static  bool m_gameShakeState = false;
    /// <summary>
    /// A value stored under an old key string is not found after the key is renamed.
    /// </summary>
    public static readonly string m_Key_MusicVolume = "key_musicvolume";
    public static readonly string m_Key_MusicEffectVolume = "key_musiceffectvolume";
    public static readonly string m_Key_Last_Weapon = "key_lastweapon";
    public static float m_gameMusicVolume = 5;
    /// <summary>
    /// #bg music.
    /// </summary>
    public static float m_toggleMusicBG = 1;
    /// <summary>
    /// #eff music.
    /// </summary>
    public static float m_toggleMusicEffect = 1;
    public static readonly string m_Key_MusicBG = "key_musicbg";
    public static readonly string m_Key_MusicEffect = "key_musiceffect";
}

/// <summary>
/// One user's id with three player info messages.
/// </summary>
public class PlayerInfo
{
    public int dwUserID;
    public CMD_S_PlayerInfo1 playerInfo1 = new CMD_S_PlayerInfo1();
    public CMD_S_PlayerInfo2 playerInfo2 = new CMD_S_PlayerInfo2();
    public CMD_S_PlayerInfo3 playerInfo3 = new CMD_S_PlayerInfo3();
}

public class BaseInfo
{
    public int dwUserID;
    public int wChairID;
    /// <summary>
    /// -1 until a room and a table are assigned.
    /// </summary>
    public int wRoomID = -1;
    public int wTableID = -1;
    public short wKindID;
    public System.UInt16 wServerID;
    public short wGameGenre;
    public short wChairCount;
    public int dwVideoAddr;
    public string szKindName;
    public string szServerName;
    public byte cbBufferLen;
    public byte[] szOprionBuf;
}



/// <summary>
/// Gold is kept as a base amount plus a running delta, and totalGold is their sum. Example: gold
/// 1000 and delta -30 give 970.
/// </summary>
public class PlayerTreasure
{
    private int userId;
    private long  gold;
    private long nDeltaGold; //修改金币 消息部分
    private int nDuobs;

    public PlayerTreasure(int userID,long gold)
    {
        this.userId  = userID;
        this.gold  = gold;
        this.nDeltaGold = 0;
    }

    public PlayerTreasure(int userID, long gold, int ndeltaGold)
    {
        this.userId = userID;
        this.gold = gold;
        this.nDeltaGold = ndeltaGold;
    }


    /// <summary>
    /// The lottery argument is stored as nDuobs. The other constructors leave nDuobs at 0.
    /// </summary>
    public PlayerTreasure(int userID, long gold, int ndeltaGold, int lottery)
    {
        this.userId = userID;
        this.gold = gold;
        this.nDeltaGold = ndeltaGold;
        this.nDuobs = lottery;
    }


    public long totalGold
    {
        get
        {
            return gold + nDeltaGold;
        }
    }

    /// <summary>
    /// Always returns true. The delta grows with no bound, so the total can fall below zero.
    /// </summary>
    public bool ChangeDeltaGold(int ndeltaGold)
    {
        nDeltaGold += ndeltaGold;
        return true;
    }

    public long GetDeltaGold()
    {
        return nDeltaGold;
    }


    //设置金币
    public void SetGold(long gold, int ndeltaGold)
    {
        // Replaces both parts and drops any delta gathered so far.
        this.gold = gold;
        this.nDeltaGold = ndeltaGold;
    }

    public void SetGold(long gold)
    {
        // Leaves the delta as it is, so totalGold becomes the new gold plus the old delta.
        this.gold = gold;
    }

    //设置现有的总数
    public void AddGoldByTotal(long gold)
    {
       // Changes only the delta so that totalGold equals the given value. Example: gold 1000,
       // delta 50 and target 1200 give tt 150 and a delta of 200.
       long tt = gold - (this.gold + this.nDeltaGold);
       this.nDeltaGold += tt;
    }

    public void setDuobs(int num)
    {
        nDuobs = num;
    }

    public int getDuobs()
    {
        return nDuobs;
    }
}


public class UserWeaponInfo
{
    public int userID;
    public int weaponType;
    public int weaponLv;
    public int weaponID;
    public int lastWeaponType;
    public int lastWeaponID;
}

/// <summary>
/// Numbers start at zero and most strings at empty. m_killFishes, m_showBoss and m_soundEffectName
/// stay null until they are filled.
/// </summary>
public class FishConfigData
{
    public int m_fishKindID = 0;
    public int m_fishResID = 0;
    public string m_fishName = string.Empty;
    public float m_fishMinSpeed;
    public int m_minMultiple = 0;
    public int m_maxMultiple = 0;
    public int m_deadProb = 0;
    public int m_deadProbRange = 0;
    public int m_bonusRate = 0;
    public int m_minPathIndex = 0;
    public int m_maxPathIndex = 0;
    public string m_deadEffectID = string.Empty;
    public int m_deadSoundID;
    public float m_deadEffectScale;
    public string tag = string.Empty;
    public int m_frameRate;
    public string[] m_killFishes;
    public int m_showNumber;
    public string m_showBoss;
    public int m_isXuan;
    public int particleEffectID;
    public string m_soundEffectName;
    public bool b_shakeScreen;
}
