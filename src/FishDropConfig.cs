/// <summary>
/// Drop entry of three ints and one float, 16 bytes packed.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
public struct FishDropConfig
{
    public int m_itemType;//物品类型
    public int m_dropID;//ID
    public int m_dropNum;//掉落数量
    public float m_dropRate;//掉落概率

}
