/// <summary>
/// NONE is 0, so a pool whose state was never set reads as NONE rather than usable.
/// </summary>
public enum FishPoolState
{
    NONE,
    CREATEING,//正在创建
    CANUSE,//可以使用
}
