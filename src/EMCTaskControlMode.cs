/// <summary>
/// 任务控制模式, compared with NewCommerTaskData.TaskDataTp; the task control keeps only type 1.
/// </summary>
public enum EMCTaskControlMode
{
    EMCTaskControlMode_KILL_BOSS_NUM = 1,   //击杀BOSS数量
}
