/// <summary>
/// Item record of four ints: tp, id, nums and ex.
/// </summary>
public struct ItemStruct			//道具数据定义
{
    public int tp;
    public int id;
    public int nums;
    public int ex;
};
