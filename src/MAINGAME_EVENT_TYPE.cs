/// <summary>
/// Main-game event ids with explicit values 0 to 5, covering newcomer task steps, gun unlock counts
/// and the lottery wheel.
/// </summary>
public enum MAINGAME_EVENT_TYPE
{
    MAINGAME_NEWCOMMER_TASK_STEP = 0,    // 新手任务步骤
    MAINGAME_NEWCOMMER_TASK_REFLUSH = 1,    // 刷新新手任务
    MAINGAME_NEWCOMMER_GETGUNLVINFO = 2,    // 获取大炮对应人数
    MAINGAME_NEWCOMMER_REFRESHUNLOCK = 3,    // 刷新显示解锁大炮人数
    MAINGAME_NEWCOMMER_GETLOTTERYINFO = 4,    // 获取转盘次数
    MAINGAME_NEWCOMMER_LOTTERY = 5,    // 转盘
}
