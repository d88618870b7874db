/*
 * Drives the task panel for daily tasks, weekly tasks, the weekly final reward and three activity
 * chests. Init gives RefershView to TaskControls as its refresh callback and registers listeners.
 * It then raises the three info events with daily, weekly and weekly-reward lists and draws tab 1.
 * RefershView reads everything back from TaskControls and rebuilds the chosen tab. Each claim
 * handler changes the list it got from TaskControls, writes it back, shows a reward dialog, raises
 * item-get and refresh events, and redraws its own tab. onClickClose removes the listeners that
 * Init registered.
 */
using UnityEngine;
using UnityEngine.UI;
using MyProto;
using System.Collections.Generic;
using DG.Tweening;
using Engine;


public class TaskViews : MonoBehaviour
{
    /// <summary>
    /// Parent of the instantiated daily task rows. RefershView destroys its children on every call,
    /// sparing only objects named left_content, and tab 1 refills it.
    /// </summary>
    public VerticalLayoutGroup m_Layout;

    /// <summary>
    /// Three activity chest buttons. Index i pairs with the activity threshold (i+1)*1000 used in
    /// RefershView and ClickGetActivityReward, and with m_BoxEffect[i].
    /// </summary>
    public Button[] m_ActivityRewardBtn = new Button[3];

    /// <summary>
    /// Filled with total activity divided by 3000, the highest chest threshold.
    /// </summary>
    public Slider m_ActivityProgress;

    public Text m_DaysTaskActivity;

    /// <summary>
    /// The WeekTask arrays run in parallel, one slot per weekly task row, and tab 2 indexes them by
    /// the task's position in TaskControls' weekly list.
    /// </summary>
    public Text[] WeekTaskProgress = new Text[2];
    public Image[] WeekTaskBg = new Image[2];

    public Image[] WeekTaskRewardIcon = new Image[2];

    public Text[] WeekTaskRewardNum = new Text[2];

    public Button[] WeekTaskBtn = new Button[2];

    /// <summary>
    /// The one button for the weekly final reward; tab 3 swaps its sprite and click handler
    /// according to the entry state.
    /// </summary>
    public Button WeekRewardBtn;
    public Text WeekRewardActivity;

    /// <summary>
    /// Glow objects over the chests, switched on only for a chest whose threshold is reached and
    /// whose reward count is still 0.
    /// </summary>
    public GameObject[] m_BoxEffect = new GameObject[3];

    // Use this for initialization
    void Start()
    {
        Init();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void Init()
    {
        // Puts the layout back at its parent's origin before any rows are added.
        m_Layout.transform.localPosition = new Vector3(0, 0, 0);

        TaskControls.Instance.Init();
        // RefershView is handed to TaskControls as a delegate, and InitEventListener runs before
        // the TriggerEvent calls below, so any listener it adds is already in place when those
        // events fire.
        TaskControls.Instance.RefershView = RefershView;
        TaskControls.Instance.InitEventListener();

        // Builds five daily entries, all with id 1 and with activity 800. The first three are
        // state 1 and get the claim handler in tab 1; the last two are state 0 and get the
        // go-to-game handler.
        DaysTaskInfos daysTaskInfos = new DaysTaskInfos();
        daysTaskInfos.activity = 800;
        for (int i = 0; i < 3; i++)
        {
			DaysTaskInfos.TaskList data0 =new DaysTaskInfos.TaskList(); 
            data0.id = 1;
            data0.des = "击杀300条鱼";
            data0.progress = "300/300";
            data0.rewardInfos = "1_1_1000_0";
            data0.state = 1;
            daysTaskInfos.taskList.Add(data0);
        }
		DaysTaskInfos.TaskList data00 = new DaysTaskInfos.TaskList(); 
        data00.id = 1;
        data00.des = "击杀300条鱼";
        data00.progress = "100/300";
        data00.rewardInfos = "1_1_1000_0";
        data00.state = 0;
        daysTaskInfos.taskList.Add(data00);
		DaysTaskInfos.TaskList data01 = new DaysTaskInfos.TaskList(); 
        data01.id = 1;
        data01.des = "击杀300条鱼";
        data01.progress = "100/300";
        data01.rewardInfos = "1_1_1000_0";
        data01.state = 0;
        daysTaskInfos.taskList.Add(data01);

        // The event is raised by the enum value's ToString name; the view itself later reads only
        // what TaskControls returns.
        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_GETDAYTASKINFOS.ToString(), daysTaskInfos);

        // Two weekly entries, both state 1, matching the two slots in the WeekTask arrays.
        WeekTaskInfos weektaskInfos = new WeekTaskInfos();
        weektaskInfos.activity = 800;
        for (int i = 0; i < 2; i++)
        {
            WeekTaskInfos.TaskList data1 = new WeekTaskInfos.TaskList();
            data1.id = 1;
            data1.des = "击杀300条鱼";
            data1.progress = "500/500";
            data1.rewardInfos = "1_1_5000_0";
            data1.state = 1;
            weektaskInfos.taskList.Add(data1);
        }

        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_GETWEEKTAKINFOS.ToString(), weektaskInfos);
        
        // One weekly final reward entry in state 1, so tab 3 shows the claim sprite and wires
        // ClickGetWeekReward.
        WeekRewardInfos weekrewardInfos = new WeekRewardInfos();
        weekrewardInfos.activity = 800;
        WeekRewardInfos.TaskList data2 = new WeekRewardInfos.TaskList();
        data2.id =1;
        data2.rewardInfos = "1_1_1000_0";
        data2.targetActivity = "1500";
        data2.targetLv = "8";
        data2.state = 1;
        weekrewardInfos.taskList.Add(data2);

        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_GETWEEKREWARDINFOS.ToString(), weekrewardInfos);
        // The panel opens on the daily tab.
        ToggleBtn(1);
    }

    //-----------------------------------------------------------------------
    public void ToggleBtn(int tag)
    {
        // Tab switches only forward to RefershView, so every switch rebuilds the tab from
        // TaskControls' current data.
        RefershView(tag);
    }

    /// <summary>
    /// Chest effects are recomputed and the layout is cleared on every call. Then tag picks the
    /// tab: 1 is the daily list and chests, 2 the weekly rows, 3 the weekly final reward. Any other
    /// tag does nothing more.
    /// </summary>
    public void RefershView(int tag)
    {
        int[] nNeedActivity = new int[3];
        nNeedActivity[0] = 1000;
        nNeedActivity[1] = 2000;
        nNeedActivity[2] = 3000;
        int nActivity = TaskControls.Instance.getActivity();

        int[] nActivityRewardInfos = TaskControls.Instance.getActivityRewardCount();
        // A chest glows when activity has reached its threshold and its reward count is 0.
        // Example: activity 2500 with counts [1,0,0] turns chest 0 off because it is claimed,
        // chest 1 on because 2500 >= 2000, and chest 2 off because 2500 < 3000.
        for (int i = 0; i < nNeedActivity.Length; i++)
        {
            if (nActivity >= nNeedActivity[i] && nActivityRewardInfos[i] == 0)
            {
                m_BoxEffect[i].SetActive(true);
                m_BoxEffect[i].transform.localScale = new Vector3(1.05f, 1.05f, 1.05f);
            }
            else
            {
                m_BoxEffect[i].SetActive(false);
            }
        }
        // Removes the previous daily rows before tab 1 adds new ones. Unity's Destroy takes effect
        // at the end of the frame, so old and new rows both exist until then.
        Transform[] objectList = m_Layout.GetComponentsInChildren<Transform>();
        foreach (Transform tr in objectList)
        {
            if (tr.name != "left_content")
                Destroy(tr.gameObject);
        }
        switch (tag)
        {
            case 1:
                // Activity 800 gives about 0.267, and activity above 3000 goes past 1, which the
                // slider clamps to its range.
                m_ActivityProgress.value = TaskControls.Instance.getActivity() / 3000.0f;
                m_DaysTaskActivity.text = "" + TaskControls.Instance.getActivity();
                List<DaysTaskInfos.TaskList> data1 = TaskControls.Instance.getDaysTaskInfos();
                // Chests with count 0 get the closed sprite. Claimed chests get the other sprite
                // and are made non-interactable, but only when that sprite loads.
                for (int i = 0; i < nActivityRewardInfos.Length; i++)
                {
                    if (m_ActivityRewardBtn[i] != null)
                    {
                        if (nActivityRewardInfos[i] == 0)
                        {
                            Sprite m_TargetSprite = (ResourcesLoad.Load("Texture/UI_image/task/rfl_baoxiang1", typeof(Sprite))) as Sprite;
                            if (m_TargetSprite != null)
                            {
                                m_ActivityRewardBtn[i].GetComponent<Image>().sprite = m_TargetSprite;
                            }
                        }
                        else
                        {
                            Sprite m_TargetSprite = (ResourcesLoad.Load("Texture/UI_image/task/rfl_baoxiang2", typeof(Sprite))) as Sprite;
                            if (m_TargetSprite != null)
                            {
                                m_ActivityRewardBtn[i].GetComponent<Image>().sprite = m_TargetSprite;
                                m_ActivityRewardBtn[i].GetComponent<Button>().interactable = false;
                            }
                        }
                    }
                }
                // Each daily entry becomes one TaskItem prefab instance under the layout, and its
                // children are then filled in by name.
                for (int i = 0; i < data1.Count; i++)
                {
                    // ss copies i so each listener keeps its own row index; a for-loop variable
                    // captured directly would hold the final loop value in every listener.
                    var ss = i;
                    GameObject go1 = GameObject.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Task/TaskItem"),
                        Vector3.zero, Quaternion.identity) as GameObject;
                    // Passing false keeps the prefab's local position, rotation and scale under
                    // the layout instead of preserving its world placement.
                    go1.transform.SetParent(m_Layout.transform, false);

                    Transform[] objectList1 = go1.transform.GetComponentsInChildren<Transform>();

                    // Row background: state 0 gets one sprite and every other state gets the
                    // other.
                    if (data1[i].state == 0)
                    {
                        Sprite m_TargetSprite = (ResourcesLoad.Load("Texture/UI_image/task/rfl_landi", typeof(Sprite))) as Sprite;
                        if (m_TargetSprite != null)
                        {
                            go1.GetComponent<Image>().sprite = m_TargetSprite;
                        }
                    }
                    else
                    {
                        Sprite m_TargetSprite = (ResourcesLoad.Load("Texture/UI_image/task/rfl_huangdi", typeof(Sprite))) as Sprite;
                        if (m_TargetSprite != null)
                        {
                            go1.GetComponent<Image>().sprite = m_TargetSprite;
                        }
                    }

                    foreach (Transform item in objectList1)
                    {
                        switch (item.name)
                        {
                            case "reward_num":
                                // The reward amount shown is always 1000, whatever the entry's
                                // rewardInfos holds.
                                item.GetComponent<Text>().text = "1000";
                                break;
                            case "t_button":
                                switch (data1[i].state)
                                {
                                    // State 0: the button opens the game through ClickToComplete,
                                    // with the id read from data1[ss] at click time.
                                    case 0:
                                        Sprite m_TargetSprite = (ResourcesLoad.Load("Texture/UI_image/public/quwancheng", typeof(Sprite))) as Sprite;
                                        if (m_TargetSprite != null)
                                        {
                                            item.GetComponent<Image>().sprite = m_TargetSprite;
                                        }

                                        item.GetComponent<Button>().onClick.AddListener(() =>
                                        {
                                            ClickToComplete(data1[ss].id);
                                        });
                                        break;
                                    // State 1: the claim handler gets the row position ss, not the
                                    // task id, because ClickGetDaysTaskReward indexes the list by
                                    // position.
                                    case 1:
                                        Sprite m_TargetSprite1 = (ResourcesLoad.Load("Texture/UI_image/public/lingqu", typeof(Sprite))) as Sprite;
                                        if (m_TargetSprite1 != null)
                                        {
                                            item.GetComponent<Image>().sprite = m_TargetSprite1;
                                        }
                                        item.GetComponent<Button>().onClick.AddListener(() =>
                                        {
                                            ClickGetDaysTaskReward(ss);
                                        });
                                        break;
                                    // State 2 hides the button, and the getState child is shown
                                    // for it further down.
                                    case 2:
                                        item.gameObject.SetActive(false);
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "t_progress":
                                item.GetComponent<Text>().text = data1[i].progress;
                                break;
                            case "t_description":
                                item.GetComponent<Text>().text = data1[i].des;
                                break;
                            case "t_icon":
                                Sprite m_TargetSprite2 = (ResourcesLoad.Load("Texture/UI_image/public/jinbi", typeof(Sprite))) as Sprite;
                                if (m_TargetSprite2 != null)
                                {
                                    item.GetComponent<Image>().sprite = m_TargetSprite2;
                                }
                                break;
                            // States 1 and 2 load the same status sprite, so only the button and
                            // getState tell a claimed row apart.
                            case "state":
                                switch (data1[i].state)
                                {
                                    case 0:
                                        Sprite m_TargetSprite3 = (ResourcesLoad.Load("Texture/UI_image/task/rfl_zhuangtai_jinxingzhong", typeof(Sprite))) as Sprite;
                                        if (m_TargetSprite3 != null)
                                        {
                                            item.GetComponent<Image>().sprite = m_TargetSprite3;
                                        }
                                        break;
                                    case 1:
                                        Sprite m_TargetSprite4 = (ResourcesLoad.Load("Texture/UI_image/task/rfl_zhuangtai_yiwancheng", typeof(Sprite))) as Sprite;
                                        if (m_TargetSprite4 != null)
                                        {
                                            item.GetComponent<Image>().sprite = m_TargetSprite4;
                                        }
                                        break;
                                    case 2:
                                        Sprite m_TargetSprite5 = (ResourcesLoad.Load("Texture/UI_image/task/rfl_zhuangtai_yiwancheng", typeof(Sprite))) as Sprite;
                                        if (m_TargetSprite5 != null)
                                        {
                                            item.GetComponent<Image>().sprite = m_TargetSprite5;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            // Only state 2 shows getState; a state outside 0-2 leaves it as the
                            // prefab set it.
                            case "getState":
                                switch (data1[i].state)
                                {
                                    case 0:
                                        item.gameObject.SetActive(false);
                                        break;
                                    case 1:
                                        item.gameObject.SetActive(false);
                                        break;
                                    case 2:
                                        item.gameObject.SetActive(true);
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                break;
            case 2:
                // Weekly rows are fixed scene objects reused on every refresh, so old listeners
                // are removed before new ones are added. The list must not have more entries than
                // the two array slots.
                List<WeekTaskInfos.TaskList> data2 = TaskControls.Instance.getWeekTaskInfos();
                for (int i = 0; i < data2.Count; i++)
                {
                    this.WeekTaskBtn[i].GetComponent<Button>().onClick.RemoveAllListeners();
                    WeekTaskProgress[i].text = data2[i].progress;

                    
                    Sprite m_TargetSprite = (ResourcesLoad.Load("Texture/UI_image/public/jinbi", typeof(Sprite))) as Sprite;
                    if (m_TargetSprite != null)
                    {
                        WeekTaskRewardIcon[i].sprite = m_TargetSprite;
                    }
                    
                    // The reward amount shown is always 5000.
                    WeekTaskRewardNum[i].text = "5000";
                    // j and k copy the id and the index so each closure below keeps the values
                    // from its own iteration.
                    int j = data2[i].id;
                    int k = i;
                    switch (data2[i].state)
                    {
                        case 0:
                            Sprite m_TargetSprite1 = (ResourcesLoad.Load("Texture/UI_image/public/quwancheng", typeof(Sprite))) as Sprite;
                            if (m_TargetSprite1 != null)
                            {
                                WeekTaskBtn[k].GetComponent<Image>().sprite = m_TargetSprite1;
                                WeekTaskBtn[k].GetComponent<Image>().SetNativeSize();
                            }
                            this.WeekTaskBtn[k].onClick.AddListener(() =>
                            {
                                ClickToComplete(j);
                            });
                            break;
                        case 1:
                            Sprite m_TargetSprite2 = (ResourcesLoad.Load("Texture/UI_image/public/lingqu", typeof(Sprite))) as Sprite;
                            if (m_TargetSprite2 != null)
                            {
                                WeekTaskBtn[k].GetComponent<Image>().sprite = m_TargetSprite2;
                                WeekTaskBtn[k].GetComponent<Image>().SetNativeSize();
                            }
                            WeekTaskBtn[k].onClick.AddListener(() =>
                            {
                                ClickGetWeekTaskReward(k);
                            });
                            break;
                        case 2:
                            Sprite m_TargetSprite3 = (ResourcesLoad.Load("Texture/UI_image/public/yiwancheng", typeof(Sprite))) as Sprite;
                            if (m_TargetSprite3 != null)
                            {
                                WeekTaskBtn[k].GetComponent<Image>().sprite = m_TargetSprite3;
                                WeekTaskBtn[k].GetComponent<Image>().SetNativeSize();
                            }
                            // Turning off raycastTarget stops the claimed button's Image from
                            // receiving clicks.
                            WeekTaskBtn[k].GetComponent<Image>().raycastTarget = false;
                            break;
                        default:
                            break;
                    }
                }
                break;
            case 3:
                // Cleared first because the same button gets a new handler on every refresh.
                WeekRewardBtn.onClick.RemoveAllListeners();
                WeekRewardActivity.text = "" + TaskControls.Instance.getActivity();
                List<WeekRewardInfos.TaskList> data3 = TaskControls.Instance.getWeekRewardInfos(); //判断周最终奖励是否领取
                // Each entry sets the button's sprite and may add a listener. With several
                // entries, the last one's sprite stays and every listener added fires on a single
                // click; foreach captures a fresh item each pass.
                foreach (var item in data3)
                {
                    switch (item.state)
                    {
                        case 0:
                            Sprite m_TargetSprite = (ResourcesLoad.Load("Texture/UI_image/public/quwancheng", typeof(Sprite))) as Sprite;
                            if (m_TargetSprite != null)
                            {
                                WeekRewardBtn.GetComponent<Image>().sprite = m_TargetSprite;
                                WeekRewardBtn.GetComponent<Image>().SetNativeSize();
                            }
                            WeekRewardBtn.onClick.AddListener(() =>
                            {
                                ClickToComplete(item.id);
                            });
                            break;
                        case 1:
                            Sprite m_TargetSprite1 = (ResourcesLoad.Load("Texture/UI_image/task/rfl_anniu_lingqu", typeof(Sprite))) as Sprite;
                            if (m_TargetSprite1 != null)
                            {
                                WeekRewardBtn.GetComponent<Image>().sprite = m_TargetSprite1;
                                WeekRewardBtn.GetComponent<Image>().SetNativeSize();
                            }
                            WeekRewardBtn.onClick.AddListener(() =>
                            {
                                ClickGetWeekReward(item.id);
                            });
                            break;
                        case 2:
                            Sprite m_TargetSprite2 = (ResourcesLoad.Load("Texture/UI_image/task/rfl_anniu_yilingqu", typeof(Sprite))) as Sprite;
                            if (m_TargetSprite2 != null)
                            {
                                WeekRewardBtn.GetComponent<Image>().sprite = m_TargetSprite2;
                                WeekRewardBtn.GetComponent<Image>().SetNativeSize();
                            }
                            WeekRewardBtn.GetComponent<Image>().raycastTarget = false;
                            break;
                        default:
                            break;
                    }
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// id is a position in the daily list, not a task id. The entry is marked state 2, the list is
    /// stored, 800 activity is added, and the dialog and events fire before tab 1 is redrawn. For
    /// example, activity 800 becomes 1600, so chest 0 lights up on the redraw if it is unclaimed.
    /// </summary>
    public void ClickGetDaysTaskReward(int id)
    {
        MyDebug.Log(id);
        List<DaysTaskInfos.TaskList> data1 = TaskControls.Instance.getDaysTaskInfos();
        data1[id].state = 2;
        TaskControls.Instance.setDaysTaskInfos(data1);
        TaskControls.Instance.addActivity(800);
        HallControl.Instance.PopRewardDialog("1-10001-1000-0", "恭喜您完成任务", null);
        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), "1-10001-1000-0");
        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);
        RefershView(1);

    }

    /// <summary>
    /// Same steps as the daily claim, for the weekly row at position id: mark state 2, store the
    /// list, add 800 activity, show its own reward string, then redraw tab 2.
    /// </summary>
    public void ClickGetWeekTaskReward(int id)
    {
        MyDebug.Log(id);
        List<WeekTaskInfos.TaskList> data2 = TaskControls.Instance.getWeekTaskInfos();
        data2[id].state = 2;
        TaskControls.Instance.setWeekTaskInfos(data2);
        TaskControls.Instance.addActivity(800);
        HallControl.Instance.PopRewardDialog("1-10001-5000-0", "恭喜您完成任务", null);
        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), "1-10001-5000-0");
        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);
        RefershView(2);
    }

    /// <summary>
    /// id is only logged; the first weekly-reward entry is the one marked state 2. No activity is
    /// added here, unlike the task claims.
    /// </summary>
    public void ClickGetWeekReward(int id)
    {
        MyDebug.Log(id);
        List<WeekRewardInfos.TaskList> data3 = TaskControls.Instance.getWeekRewardInfos(); //判断周最终奖励是否领取
        data3[0].state = 2;
        TaskControls.Instance.setWeekRewardInfos(data3);
        HallControl.Instance.PopRewardDialog("1-10001-8888-0|1-10002-1-0", "恭喜您完成任务", null);

        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), "1-10001-8888-0|1-10002-1-0");
        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);
        RefershView(3);
    }


    /// <summary>
    /// taskType is only logged; every go-to-task button loads the MainGame scene asynchronously.
    /// </summary>
    void ClickToComplete(int taskType)
    {
        MyDebug.Log(taskType);
        Util.Singleton<SceneManager>.Instance.LoadSceneAsync("MainGame");
    }
    /// <summary>
    /// tag picks chest 0-2, and any other value throws on the first array lookup. A claim needs
    /// count 0 and enough activity. With activity 1600, tag 0 (threshold 1000) sets its count to 1
    /// and redraws tab 1, which turns that chest's glow off; tag 1 (threshold 2000) only logs.
    /// </summary>
    public void ClickGetActivityReward(int tag)
    {
        int[] nNeedActivity = new int[3];
        nNeedActivity[0] = 1000;
        nNeedActivity[1] = 2000;
        nNeedActivity[2] = 3000;
        MyDebug.Log(tag);
        int[] nActivityRewardInfos = TaskControls.Instance.getActivityRewardCount();
        if (nActivityRewardInfos[tag] == 0 && TaskControls.Instance.getActivity() >= nNeedActivity[tag])
        {
            nActivityRewardInfos[tag] = 1;
            TaskControls.Instance.setActivityRewardInfo(nActivityRewardInfos);
            HallControl.Instance.PopRewardDialog("1-10001-5000-0", "恭喜您完成任务", null);
            //显示奖励弹窗
            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), "1-10001-5000-0");
            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);
            RefershView(1);
        }
        else
        {
            MyDebug.Log("未达到领取条件");
        }
    }
    /// <summary>
    /// Pairs with InitEventListener in Init by removing those listeners through TaskControls.
    /// </summary>
    public void onClickClose()
    {
        TaskControls.Instance.RemoveEventListener();
    }
}
