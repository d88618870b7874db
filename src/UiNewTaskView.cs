/*
 * Listens for the newcomer task refresh event while the object exists and redraws the task
 * progress row from the NewCommerTaskData payload; null payloads are ignored.
 */
using Engine;
using UnityEngine;
using UnityEngine.UI;

public class UiNewTaskView : MonoBehaviour
{

    public Text m_taskName;
    public Image m_scheduleImage;
    public Text m_schedule;
    public Text m_scheduleMax;
    public Image m_reward_icon;
    public Text m_reward_num;
    public Transform m_DoBg;
    public Transform m_CmBg;

    // Use this for initialization
    void Start()
    {
        InitEventListener();

    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnDestroy()
    {
        // Detaching with the same event key and handler undoes the subscription made in Start, so
        // a destroyed view is no longer called.
        RemoveEventListener();

    }

    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_TASK_REFLUSH.ToString(), onReflush);
    }

    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_TASK_REFLUSH.ToString(), onReflush);
    }

    private void onReflush(object data)
    {
        if (data != null)
        {
            showView((NewCommerTaskData)data);
        }
    }

    public void showView(NewCommerTaskData sData)
    {
        // Only boss-kill tasks update the row; for any other task type the view keeps its previous
        // content. Progress reads as DotaskNum, then "/" plus TaskDataNum, for example "3" and
        // "/10".
        if (sData.TaskDataTp == (int)EMCTaskControlMode.EMCTaskControlMode_KILL_BOSS_NUM)//击杀BOSSs
        {
            m_scheduleImage.sprite = ResourcesLoad.Load<Sprite>("Texture/UI_image/youxinei/n_xinzhou_" + sData.TaskDataId);
            m_reward_icon.sprite = ControlsBase<PopDialogControl>.Instance.getItemIcon("1-1001-0-0");
            m_schedule.text = sData.DotaskNum.ToString();
            m_scheduleMax.text = "/" + sData.TaskDataNum;
            m_reward_num.text = sData.GetMoney.ToString();
        }
    }
}
