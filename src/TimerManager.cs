using System;
using UnityEngine;

public class TimerManager
{
    public delegate void EventHandler();
    public delegate void OnSpecialEvent();
    public delegate void OnTimerOver(params object[] args);

    private bool b_IsTricking;
    private int m_TimeOffset;
    private int m_CurrentTime;
    private int m_TriggerTime;
    public EventHandler OnFinished;
    public OnSpecialEvent onSpecialEvent;
    private bool bIsCountDown;

    public object[] m_Args;
    public OnTimerOver onTimerOver;
    public TimerManager(int second, bool iscountdown = true)
    {
        m_CurrentTime = Engine.SystemManager.GetLocSystemTime();
        m_TimeOffset = second;
        // The deadline is fixed here, so time that passes before Start is called still counts
        // toward it.
        m_TriggerTime = Engine.SystemManager.GetLocSystemTime() + m_TimeOffset;
        bIsCountDown = iscountdown;
    }

    public TimerManager(int second, bool iscountdown, params object[] args)
    {
        m_CurrentTime = Engine.SystemManager.GetLocSystemTime();
        m_TimeOffset = second;
        m_TriggerTime = Engine.SystemManager.GetLocSystemTime() + m_TimeOffset;
        bIsCountDown = iscountdown;
        m_Args = args;
    }

    /// <summary>
    /// 启动定时器
    /// </summary>
    public void Start()
    {
        b_IsTricking = true;
    }


    /// <summary>
    /// 实现定时的方法
    /// </summary>
    public void Update()
    {
        //若是正序，则直接跳过，由外部调用判断（例如，当前判断是否到合理的准备时间来调整动画,TimerManager仅只做时间的统计）；
        if (b_IsTricking && bIsCountDown == true)
        {
            m_CurrentTime = Engine.SystemManager.GetLocSystemTime();
            // Strictly greater: with a 3-second timer set at time 100, the callbacks fire on the
            // first Update at 104 or later.
            if (m_CurrentTime > m_TriggerTime)
            {
                // Cleared before the callbacks run, so it fires once, and a callback may call
                // Restart to re-arm it.
                b_IsTricking = false;
                if (OnFinished != null)
                {
                    OnFinished();
                }
                if (onTimerOver != null)
                {
                    onTimerOver(m_Args);
                }
            }

        }
    }

    /// <summary>
    /// 取消定时
    /// </summary>
    public void Stop()
    {
        b_IsTricking = false;
    }

    /// <summary>
    /// 继续计时
    /// </summary>
    public void Continue()
    {
        // The deadline is not moved, so time spent stopped still counts. If the deadline has
        // already passed, the timer fires on the next Update.
        b_IsTricking = true;
    }

    /// <summary>
    /// 重新开始计时
    /// </summary>
    public void Restart()
    {
        b_IsTricking = true;
        m_CurrentTime = Engine.SystemManager.GetLocSystemTime();
        m_TriggerTime = Engine.SystemManager.GetLocSystemTime() + m_TimeOffset;
    }

    public void ResetTriggerTime(int second)
    {
        b_IsTricking = true;
        m_TimeOffset = second;
        m_CurrentTime = Engine.SystemManager.GetLocSystemTime();
        m_TriggerTime = Engine.SystemManager.GetLocSystemTime() + m_TimeOffset;
    }

    /// <summary>
    /// 计时是否已经完成
    /// </summary>
    public bool IsTimeFinished()
    {
        return !b_IsTricking;
    }



    /// <summary>
    /// 得到计时器时间，若为正序则返回已经经历的秒数，若为倒数则返回还剩余的秒数；
    /// </summary>
    public int GetElapsedTime()
    {
        if (bIsCountDown)
        {
            if(b_IsTricking == true)
            {
                // This uses the time read by the last Update, so the value only advances while
                // Update is being called.
                return (m_TriggerTime - m_CurrentTime);
            }
            else
            {
                return 0;
            }
        }
        else
        {
            // Count-up ignores Start and Stop, and the offset is added as a starting count.
            // Created with 5 at time 100, it returns 17 at time 112.
            return (Engine.SystemManager.GetLocSystemTime() - m_CurrentTime) + m_TimeOffset;
        }
    }
}
