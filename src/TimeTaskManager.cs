/// <summary>
/// 定时任务管理. The client registers no timed tasks; start records when the client began, at
/// the start-up screen (seconds, SystemManager.GetLocSystemTime).
/// </summary>
public class TimeTaskManager : Util.Singleton<TimeTaskManager>
{
    public int m_startTime;

    public void start()
    {
        m_startTime = Engine.SystemManager.GetLocSystemTime();
    }
}
