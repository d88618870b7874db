/// <summary>
/// 炮配置, 由炮表(battery)的一行生成, 见DictMgr.LoadCSVData
/// </summary>
public class GunConfig
{
    /// <summary>
    /// Holds one cannon's ids and sound, copied field by field from a cannon table row. m_NetID
    /// arrives as text and is parsed to an int.
    /// </summary>
    public int      m_GunID;        //炮id
    public int      m_GunResID;     //炮资源id, 预设 Prefab/Pool/Gun/Gun_<id>
    public int      m_GunTp;        //武器类型, 对应UIGun.eWeaponType
    public string   m_ShotSound;    //发炮声音
    public int      m_NetID;        //渔网id
    public int      m_bulletID;     //子弹id
}
