/// <summary>
/// 比赛界面页签, MatchViews starts on 1.
/// </summary>
public enum MATCH_TAG
{
    FREE_MATCH = 1,     //自由比赛
    PLAYER_MATCH = 2,   //玩家比赛
    MY_MATCH = 3,       //我的比赛
}
