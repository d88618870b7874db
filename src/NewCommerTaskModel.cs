/*
 * Builds per-task records from NoviceTaskDataDefine rows and stores them by task id. The
 * NewCommerTaskData constructor copies the row's id, type, required count and name. It picks a
 * target id from the task type and takes the reward amount from the first entry ItemControls
 * returns for the row's money value. After construction only DotaskNum can change.
 * NewCommerTaskModels keeps the records in a dictionary where the first record for an id stays and
 * unknown ids return null.
 */
using System.Collections.Generic;
/// <summary>
/// 新手任务单条数据
/// </summary>
public class NewCommerTaskData
{
    private int m_taskId;
    private int m_taskDataTp;
    private int m_taskDataId;
    private int m_taskDataNum;
    private string m_taskDataName;
    private int m_getMoney = 0;

    /// <summary>
    /// Progress counter starting at 0; it is the only value writable after construction.
    /// </summary>
    private int m_dotaskNum;

    public NewCommerTaskData(NoviceTaskDataDefine dataS)
    {
        m_taskId = dataS.id;
        m_taskDataTp = dataS.dachengleixing;
        // Only kill-fish tasks take their target from renwuyulei; every other type gets 1, so two
        // non-kill tasks share the same TaskDataId.
        if (m_taskDataTp == (int)E_TASK_TYPE.E_KILL_FISH)
        {
            m_taskDataId = dataS.renwuyulei;
        }
        else{
            m_taskDataId = 1;
        }
        m_taskDataNum = dataS.suoxushuliang;
        //新手任务奖励
        m_getMoney = ControlsBase<ItemControls>.Instance.getItemInfos(dataS.money)[0].nums;
        m_taskDataName = dataS.name;
    }
   

    /// <summary>
    /// 系列id
    /// </summary>
    public int TaskId
    {
        get
        {
            return this.m_taskId;
        }
    }

   
    /// <summary>
    /// 任务类型
    /// </summary>
    public int TaskDataTp
    {
        get { return this.m_taskDataTp; }
    }
    /// <summary>
    /// 任务种类
    /// </summary>
    public int TaskDataId
    {
        get { return this.m_taskDataId; }
    }
    /// <summary>
    /// 任务完成数量上限
    /// </summary>
    public int TaskDataNum
    {
        get { return this.m_taskDataNum; }
    }
    /// <summary>
    /// 获取奖励数量
    /// </summary>
    public int GetMoney
    {
        get { return this.m_getMoney; }
    }
    /// <summary>
    /// 玩家当前进行数量描述
    /// </summary>
    public int DotaskNum
    {
        get { return m_dotaskNum; }
        set { m_dotaskNum = value; }
    }

    public string TaskDataName
    {
        get { return m_taskDataName; }
    }
}
/// <summary>
/// 新手指引任务管理
/// </summary>
public class NewCommerTaskModels: ModelsBase
{
    private Dictionary<int, NewCommerTaskData> m_allTaskList = new Dictionary<int, NewCommerTaskData>();

    public void AddNewCommerTaskData(NewCommerTaskData data)
    {
        // A later record with an existing TaskId is silently dropped rather than replacing the
        // first.
        if (!m_allTaskList.ContainsKey(data.TaskId))
        {
            m_allTaskList.Add(data.TaskId, data);
        }
    }

    public NewCommerTaskData GetNewCommerTaskDataById(int id)
    {
        NewCommerTaskData v = null;
        // Returns null for an id never added, so callers must check before reading properties.
        if (m_allTaskList.ContainsKey(id))
        { 
            v = m_allTaskList[id];
        }
        return v;
    }

    

}
