/// <summary>
/// 单条鱼的特殊状态
/// </summary>
public class CMD_S_SpecialState
{
    public int            eSpecialState;              //EnumSpecialState
}
