/// <summary>
/// Event keys for general events; a player-info update is the only one.
/// </summary>
public enum COMMON_EVENT_TYPE
{
    USER_INFO_UPDATE,   //玩家信息更新
}
