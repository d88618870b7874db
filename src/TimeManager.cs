/*
 * Defines scheduled-task records: an id, an interval and a next tick, plus an Action that TimeTask
 * stores and DoAction invokes.
 */
using System;
using Util;

public abstract class AbstractTimeTask
{
    private uint m_uiTimeId;      // 任务ID
    private int m_iInterval;      // 间隔时间
    private ulong m_ulNextTick;

    public uint TimeId { get => m_uiTimeId; set => m_uiTimeId = value; }
    public int Interval { get => m_iInterval; set => m_iInterval = value; }
    public ulong NextTick { get => m_ulNextTick; set => m_ulNextTick = value; }
    public abstract Action Action { get; set; }
    public abstract void DoAction();
}

public class TimeTask : AbstractTimeTask
{
    private Action m_action;

    public override Action Action
    {
        get => m_action; set => m_action = value;
    }

    public TimeTask()
    {
    }

    public override void DoAction()
    {
        // Calls the stored delegate directly, so a task whose Action was never set throws
        // NullReferenceException.
        m_action();
    }
}
