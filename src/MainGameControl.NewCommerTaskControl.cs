using Engine;
using System;
using UnityEngine;

/// <summary>
/// Tracks the current beginner task and counts progress from step strings.
/// </summary>
public class NewCommerTaskControl : ControlsBase<NewCommerTaskControl> {
    private int m_doTaskInd;

    private NewCommerTaskModels m_taskData;

    private bool m_isInit;

    private NewCommerTaskData tmpData;

    public void Init() {
        if (!this.m_isInit) {
            this.m_isInit = true;
            this.m_taskData = new NewCommerTaskModels();
            // The first current task has id 1.
            this.m_doTaskInd = 1;
            this.InitEventListener();
        }
    }

    public void InitEventListener() {
        EventsMgr.Instance.AttachEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_TASK_STEP.ToString(), new EventsMgr.CommonEvent(this.onStep));
    }

    public void RemoveEventListener() {
        EventsMgr.Instance.DetachEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_TASK_STEP.ToString(), new EventsMgr.CommonEvent(this.onStep));
    }

    /// <summary>
    /// The data is a string such as "1_3_2": only kind "1" counts, adding 2 to task 3 if that is
    /// the current task. A parse error, too few parts or no current task ends the handler silently.
    /// </summary>
    private void onStep(object data) {
        try {
            string text = (string)data;
            char[] separator = new char[]{ '_' };
            string[] array = text.Split(separator);
            string text2 = array[0];
            int id = int.Parse(array[1]);
            int num = int.Parse(array[2]);
            if (text2 == "1") {
                NewCommerTaskData doTaskDataInfo = this.getDoTaskDataInfo();
                if (id == doTaskDataInfo.TaskDataId) {
					doTaskDataInfo.DotaskNum += num;
                    EventsMgr.Instance.TriggerEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_TASK_REFLUSH.ToString(), doTaskDataInfo);
                }
                // This check also runs when the id did not match, so it tests the current task's
                // total.
                if (doTaskDataInfo.DotaskNum >= doTaskDataInfo.TaskDataNum) {
                    MainGameControl.Instance.Send_NewTask_Comple();
                }
            }
        } catch (Exception) {
        }
    }

    /// <summary>
    /// Only type 1 tasks are stored.
    /// </summary>
    public void addTaskData(NoviceTaskDataDefine taskData) {
        if (taskData.type == 1) {
            NewCommerTaskData taskData2 = new NewCommerTaskData(taskData);
            this.m_taskData.AddNewCommerTaskData(taskData2);
        }
    }

    public void complatTaskData(NewCommerTaskData taskData) {
        if (taskData.TaskDataTp == 1) {
            // Moves the current index to the record with id TaskId+1, only if it exists and is
            // type 1. Otherwise the index stays.
            NewCommerTaskData newCommerTaskDataById = this.m_taskData.GetNewCommerTaskDataById(taskData.TaskId + 1);
            if (newCommerTaskDataById != null && newCommerTaskDataById.TaskDataTp == 1) {
                this.m_doTaskInd = newCommerTaskDataById.TaskDataId;
            }
        }
    }

    /// <summary>
    /// Rebuilds the cached current task from m_doTaskInd. The result is null when that task is not
    /// type 1.
    /// </summary>
    public NewCommerTaskData InitDoTaskData() {
        this.tmpData = null;
        this.tmpData = this.m_taskData.GetNewCommerTaskDataById(this.m_doTaskInd);
        if (this.tmpData != null && this.tmpData.TaskDataTp != 1) {
            this.tmpData = null;
        }
        return this.tmpData;
    }

    /// <summary>
    /// Returns the cache from the last InitDoTaskData, not a fresh lookup.
    /// </summary>
    public NewCommerTaskData getDoTaskDataInfo() {
        return this.tmpData;
    }

    /// <summary>
    /// Sets the progress count outright rather than adding, and drops the cache if its task is not
    /// type 1.
    /// </summary>
    public void setDoTaskDataFish(int fish) {
        if (this.tmpData != null && this.tmpData.TaskDataTp != 1) {
            this.tmpData = null;
        }
        if (this.tmpData != null) {
            this.tmpData.DotaskNum = fish;
        }
    }

    public void setDoTaskInd(int ind) {
        this.m_doTaskInd = ind;
    }

    public int getDoTaskInd() {
        return this.m_doTaskInd;
    }
}
