/// <summary>
/// 对象池表的一行: 预设路径, 预加载数量, 回收延时, 以及池子是否已建和它的PrefabPool.
/// </summary>
public class PoolTable
{
    public string m_path = string.Empty;
    public int m_count;
    public float m_lifeTime;
    /// <summary>
    /// Set when the pool's load starts, cleared by GamePoolManager.ClearPool.
    /// </summary>
    public bool m_isExist;
    public Engine.PrefabPool m_prefab;
}
