/// <summary>
/// 新手任务达成类型 (NoviceTaskDataDefine.dachengleixing). 1 is the type the task control tracks.
/// </summary>
public enum E_TASK_TYPE
{
    E_KILL_FISH = 1,    //击杀指定鱼
}
