/// <summary>
/// 道具卡类型, as GameMainView.SetPropCardNum reads them (0 lock, 1 ice, 2 boss).
/// </summary>
public enum EMPropCardType
{
    EMPROPCARDTYPE_SUMMON_BOSS = 2,   //召唤BOSS卡
}
