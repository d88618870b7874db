/// <summary>
/// Three special states: normal, frozen and time stopped.
/// </summary>
public enum EnumSpecialState
{
    EnmSpecialState_Normal,
    EnmSpecialState_Frozen,
    EnmSpecialState_TimeStop
}
