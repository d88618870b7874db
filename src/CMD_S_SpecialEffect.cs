/// <summary>
/// 鱼的特殊状态(冰冻等). nFishCount 0 applies the state to every live fish.
/// </summary>
public class CMD_S_SpecialEffect
{
    public int            nSpecialEffect;             //EnumSpecialState
    public int            nLeftTime;                  //剩余时间(毫秒)
    public int            nFishCount;                 //鱼数量
    public int[]          nFishList;                  //鱼ID
}
