public enum SMALL_GAME_WXHH_TYPE
{
    /// <summary>
    /// Values are explicit, so each code stays fixed even if members are reordered.
    /// </summary>
    WXHH_GETGAMEINFOS = 0,//获取游戏信息
    WXHH_GETRESULT = 1,//获取结果
    WXHH_BETON = 2,//投注
}
