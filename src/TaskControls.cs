using MyProto;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stores daily tasks, weekly tasks and weekly rewards together with one shared activity value.
/// </summary>
public class TaskControls : ControlsBase<TaskControls> {
    public delegate void RefershViewCallback(int tag);

    private Task m_TaskInfos;

    public TaskControls.RefershViewCallback RefershView;

    private void Start() {
    }

    private void Update() {
    }

    public void Init() {
        // Each call replaces the model, dropping all task lists and activity.
        this.m_TaskInfos = new Task();
    }

    public void InitEventListener() {
        Engine.EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETDAYTASKINFOS.ToString(), new Engine.EventsMgr.CommonEvent(this.onGetDaysTaskInfo));
        Engine.EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETWEEKTAKINFOS.ToString(), new Engine.EventsMgr.CommonEvent(this.onGetWeekTaskInfo));
        Engine.EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETWEEKREWARDINFOS.ToString(), new Engine.EventsMgr.CommonEvent(this.onGetWeekRewardInfo));
    }

    public void RemoveEventListener() {
        Engine.EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETDAYTASKINFOS.ToString(), new Engine.EventsMgr.CommonEvent(this.onGetDaysTaskInfo));
        Engine.EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETWEEKTAKINFOS.ToString(), new Engine.EventsMgr.CommonEvent(this.onGetWeekTaskInfo));
        Engine.EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETWEEKREWARDINFOS.ToString(), new Engine.EventsMgr.CommonEvent(this.onGetWeekRewardInfo));
    }

    /// <summary>
    /// Each of the three handlers overwrites Activity, so it reflects whichever response came last.
    /// The view callback tag is 1 for daily, 2 for weekly and 3 for weekly reward.
    /// </summary>
    private void onGetDaysTaskInfo(object data) {
        DaysTaskInfos daysTaskInfos = (DaysTaskInfos)data;
        this.m_TaskInfos.Activity = daysTaskInfos.activity;
        this.m_TaskInfos.DaysTaskInfos = daysTaskInfos.taskList;
        if (this.RefershView != null) {
            this.RefershView.Invoke(1);
        }
    }

    private void onGetWeekTaskInfo(object data) {
        WeekTaskInfos weekTaskInfos = (WeekTaskInfos)data;
        this.m_TaskInfos.Activity = weekTaskInfos.activity;
        this.m_TaskInfos.WeekTaskInfos = weekTaskInfos.taskList;
        if (this.RefershView != null) {
            this.RefershView.Invoke(2);
        }
    }

    private void onGetWeekRewardInfo(object data) {
        WeekRewardInfos weekRewardInfos = (WeekRewardInfos)data;
        this.m_TaskInfos.Activity = weekRewardInfos.activity;
        this.m_TaskInfos.WeekRewardInfos = weekRewardInfos.taskList;
        if (this.RefershView != null) {
            this.RefershView.Invoke(3);
        }
    }

    /// <summary>
    /// A local increment only. The next task response overwrites it.
    /// </summary>
    public void addActivity(int num) {
        this.m_TaskInfos.Activity += num;
    }

    public int getActivity() {
        return this.m_TaskInfos.Activity;
    }

    public int[] getActivityRewardCount() {
        return this.m_TaskInfos.ActivityReward;
    }

    /// <summary>
    /// Keeps the caller's array reference.
    /// </summary>
    public void setActivityRewardInfo(int[] info) {
        this.m_TaskInfos.ActivityReward = info;
    }

    public List<DaysTaskInfos.TaskList> getDaysTaskInfos() {
        return this.m_TaskInfos.DaysTaskInfos;
    }

    public List<WeekTaskInfos.TaskList> getWeekTaskInfos() {
        return this.m_TaskInfos.WeekTaskInfos;
    }

    public List<WeekRewardInfos.TaskList> getWeekRewardInfos() {
        return this.m_TaskInfos.WeekRewardInfos;
    }

    public void setDaysTaskInfos(List<DaysTaskInfos.TaskList> info) {
        this.m_TaskInfos.DaysTaskInfos = info;
    }

    public void setWeekTaskInfos(List<WeekTaskInfos.TaskList> info) {
        this.m_TaskInfos.WeekTaskInfos = info;
    }

    public void setWeekRewardInfos(List<WeekRewardInfos.TaskList> info) {
        this.m_TaskInfos.WeekRewardInfos = info;
    }
}
