/*
 * Shows the match lobby with three tabs: player matches paged eight per page, the user's own
 * single match, and a separate free-match panel. The match data is built locally in Start. m_Tag
 * chooses the tab, and m_CurrentYeShu and m_AllYeShu hold the paging state. Every tab or page
 * change calls RefreshView, which destroys the rows in m_Layout and instantiates new ones from a
 * prefab. Clicking a password-protected row opens the unlock panel, where a six-character keypad
 * buffer is filled through InputPassword, DeleteInput and CleanInput. The create panel collects a
 * player limit, and ClickCreateMatch writes it into myMathInfo and switches to the own-match tab.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 比赛界面类
/// </summary>
public class MatchViews : ViewBase<MatchViews> {

    /// <summary>
    /// 创建比赛面板
    /// </summary>
    public GameObject m_Create;
    /// <summary>
    /// 解锁比赛面板
    /// </summary>
    public GameObject m_Unlock;
    /// <summary>
    /// 刷新比赛时间
    /// </summary>
    public Text m_MatchTime;
    /// <summary>
    /// 比赛信息列表
    /// </summary>
    public GridLayoutGroup m_Layout;

    /// <summary>
    /// 当前共有多少页
    /// </summary>
    private int m_AllYeShu;
    /// <summary>
    /// 当前所在页码
    /// </summary>
    private int m_CurrentYeShu;

    /// <summary>
    /// 页码text组件
    /// </summary>
    public Text m_TipYeShu;

    /// <summary>
	/// 创建比赛名
	/// </summary>
    public Text m_CreateName;
    /// <summary>
	/// 创建比赛类型开关
	/// </summary>
    public Toggle m_CreateTypeBtn;
    /// <summary>
    /// 创建比赛类型的判定条件
    /// </summary>
    private bool m_CreateMatchType = false;
    /// <summary>
	/// 创建比赛最大人数
	/// </summary>
    private int m_CreateMaxPlayerNum = 4;
    /// <summary>
	/// 创建比赛奖金
	/// </summary>
    public Text m_CreateBonus;
    /// <summary>
	/// 创建比赛密码
	/// </summary>
    public Text m_CreatePassword;

    /// <summary>
    /// Local match record. An empty password means open, and any other value shows the lock icon
    /// and opens the unlock panel when challenged.
    /// </summary>
    class TestInfo
    {
        public int id;
        public string password;
        public string creator;
        public int maxPlayerNum;
        public int playerNum;
        public float bonus;
    }
    /// <summary>
    /// 玩家比赛列表
    /// </summary>
    private List<TestInfo> testInfos;
    /// <summary>
    /// 自己创建的比赛
    /// </summary>
    private TestInfo myMathInfo;
    /// <summary>
    /// 输入的密码
    /// </summary>
    private string m_InputPassword = string.Empty;
    /// <summary>
    /// 1:玩家比赛,2:自己比赛,3:自由比赛
    /// </summary>
    private int m_Tag = 1;
    /// <summary>
    /// 左右面板父对象
    /// </summary>
    public GameObject m_Right;
    /// <summary>
    /// Panel shown instead of m_Right when the free-match tab is active.
    /// </summary>
    public GameObject m_FreeRight;
    // Use this for initialization
    void Start () {
        // Ten sample matches: ids 0–4 are open with 1 of 2 players, and ids 5–9 have a password
        // with 2 of 4 players. Each id equals its list index.
        testInfos = new List<TestInfo>();
        for (int i = 0; i < 5; i++)
        {
            TestInfo testInfo = new TestInfo();
            testInfo.id = i;
            testInfo.password = string.Empty;
            testInfo.creator = "天下第一帅";
            testInfo.maxPlayerNum = 2;
            testInfo.playerNum = 1;
            testInfo.bonus = 99999;
            testInfos.Add(testInfo);
        }
        for (int i = 5; i < 10; i++)
        {
            TestInfo testInfo = new TestInfo();
            testInfo.id = i;
            testInfo.password = "123";
            testInfo.creator = "天下第一帅";
            testInfo.maxPlayerNum = 4;
            testInfo.playerNum = 2;
            testInfo.bonus = 9999999;
            testInfos.Add(testInfo);
        }
        // The user's own match starts out filled in, so the own-match tab shows one row before
        // anything is created.
        myMathInfo = new TestInfo();
        myMathInfo.id = 5;
        myMathInfo.password = "123";
        myMathInfo.creator = "天下第一帅";
        myMathInfo.maxPlayerNum = 4;
        myMathInfo.playerNum = 2;
        myMathInfo.bonus = 9999999;
        AudioManager.PlayBGM(AudioDefine.MATCH_BG);
        // Init renders the player tab right away; the paging fields are set again below with the
        // same values ClickplayerMatch uses.
        Init();
        m_CreateTypeBtn.onValueChanged.AddListener(OnValueChanged);
        m_CurrentYeShu = 1;
        // Eight matches per page, rounded up: 10 matches give CeilToInt(1.25) = 2 pages.
        m_AllYeShu = Mathf.CeilToInt(testInfos.Count / 8.0f);
        MyDebug.Log(m_AllYeShu);
        //页码显示
        m_TipYeShu.text = m_CurrentYeShu + "/" + m_AllYeShu;
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    private void Init()
    {
        ControlsBase<MatchControl>.Instance.Init();
        ControlsBase<MatchControl>.Instance.InitEventListener();
        // Opening on the player tab resets to page 1 and draws the first page.
        ClickplayerMatch();
    }
    /// <summary>
    /// 刷新View试图
    /// </summary>
    private void RefreshView()
    {
        // The match list panel is shown by default; only the free tab below swaps it for
        // m_FreeRight.
        m_Right.SetActive(true);
        m_FreeRight.SetActive(false);
        // The layout's own transform (r_content) is also returned, so the name check keeps the
        // container and destroys every child row.
        RectTransform[] daleteRect = m_Layout.GetComponentsInChildren<RectTransform>();
        for (int i = 0; i < daleteRect.Length; i++)
        {
            if (daleteRect[i].name != "r_content")
            {
                GameObject.Destroy(daleteRect[i].gameObject);
            }
        }
        m_TipYeShu.text = m_CurrentYeShu + "/" + m_AllYeShu;
        //玩家比赛
        if (m_Tag == (int)MATCH_TAG.PLAYER_MATCH)
        {
            // Pages before the last are always full, so exactly 8 rows are drawn; the last page
            // takes the remainder in the else branch.
            if (m_CurrentYeShu < m_AllYeShu)
            {
                for (int i = 0; i < 8; i++)
                {
                    GameObject item = Instantiate(ResourcesLoad.Load("Prefab/Match/item"), Vector3.zero, Quaternion.identity) as GameObject;
                    item.transform.SetParent(m_Layout.transform, false);
                    Transform[] testInfoTest = item.transform.GetComponentsInChildren<Transform>();
                    // Maps a page slot to a list index: on page 2 slot 0 is (2-1)*8+0 = 8.
                    int num = (m_CurrentYeShu - 1) * 8 + i;
                    // Copied into a local so each row's click lambda keeps its own match id.
                    int index = testInfos[num].id;
                    foreach (Transform test in testInfoTest)
                    {
                        switch (test.name)
                        {
                            case "id":
                                test.GetComponent<Text>().text = string.Empty + testInfos[num].id;
                                break;
                            case "lock":
                                if (testInfos[num].password == string.Empty)
                                {
                                    test.gameObject.SetActive(false);
                                }
                                else
                                {
                                    test.gameObject.SetActive(true);
                                }
                                break;
                            case "name":
                                test.GetComponent<Text>().text = testInfos[num].creator;
                                break;
                            case "num":
                                test.GetComponent<Text>().text = testInfos[num].playerNum + "-" + testInfos[num].maxPlayerNum;
                                break;
                            case "money":
                                test.GetComponent<Text>().text = string.Empty + testInfos[num].bonus;
                                break;
                            case "button":
                                test.GetComponent<Button>().onClick.AddListener(() => { onClickChallenge(index); });
                                break;
                        }
                    }
                }
                // A full page is 8 rows of 60 units, so 480; the content is then moved back to its
                // top position.
                m_Layout.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 480);
                m_Layout.GetComponent<RectTransform>().localPosition = new Vector3(0, 239.5f, 0);
            }
            else
            {
                // The last page starts at (page-1)*8 and runs to the end, so with 10 matches page
                // 2 draws indices 8 and 9.
                for (int i = (m_CurrentYeShu - 1) * 8; i < testInfos.Count; i++)
                {
                    GameObject item = Instantiate(ResourcesLoad.Load("Prefab/Match/item"), Vector3.zero, Quaternion.identity) as GameObject;
                    item.transform.SetParent(m_Layout.transform, false);
                    Transform[] testInfoTest = item.transform.GetComponentsInChildren<Transform>();
                    int num = i;
                    int index = testInfos[num].id;
                    foreach (Transform test in testInfoTest)
                    {
                        switch (test.name)
                        {
                            case "id":
                                test.GetComponent<Text>().text = string.Empty + testInfos[num].id;
                                break;
                            case "lock":
                                if (testInfos[num].password == string.Empty)
                                {
                                    test.gameObject.SetActive(false);
                                }
                                else
                                {
                                    test.gameObject.SetActive(true);
                                }
                                break;
                            case "name":
                                test.GetComponent<Text>().text = testInfos[num].creator;
                                break;
                            case "num":
                                test.GetComponent<Text>().text = testInfos[num].playerNum + "-" + testInfos[num].maxPlayerNum;
                                break;
                            case "money":
                                test.GetComponent<Text>().text = string.Empty + testInfos[num].bonus;
                                break;
                            case "button":
                                test.GetComponent<Button>().onClick.AddListener(() => { onClickChallenge(index); });
                                break;
                        }
                    }
                }
                MyDebug.Log(testInfos.Count % 8);
                // 60 units per row times the rows on the last page. With 10 matches that is 2*60 = 120. A
                // full last page gets all 8 rows.
                m_Layout.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 54 * (testInfos.Count - (m_CurrentYeShu - 1) * 8) + 6 * (testInfos.Count - (m_CurrentYeShu - 1) * 8));
                m_Layout.GetComponent<RectTransform>().localPosition = new Vector3(0, 239.5f, 0);
            }
        }

        //自己比赛
        else if (m_Tag == (int)MATCH_TAG.MY_MATCH)
        {
            // At most one own match exists, so the list height is a single 60-unit row even when
            // myMathInfo is null.
            if (myMathInfo != null)
            {
                GameObject item = Instantiate(ResourcesLoad.Load("Prefab/Match/item"), Vector3.zero, Quaternion.identity) as GameObject;
                item.transform.SetParent(m_Layout.transform, false);
                Transform[] testInfoTest = item.transform.GetComponentsInChildren<Transform>();
                int index = myMathInfo.id;
                foreach (Transform test in testInfoTest)
                {
                    switch (test.name)
                    {
                        case "id":
                            test.GetComponent<Text>().text = string.Empty + myMathInfo.id;
                            break;
                        case "lock":
                            if (myMathInfo.password == string.Empty)
                            {
                                test.gameObject.SetActive(false);
                            }
                            else
                            {
                                test.gameObject.SetActive(true);
                            }
                            break;
                        case "name":
                            test.GetComponent<Text>().text = myMathInfo.creator;
                            break;
                        case "num":
                            test.GetComponent<Text>().text = myMathInfo.playerNum + "-" + myMathInfo.maxPlayerNum;
                            break;
                        case "money":
                            test.GetComponent<Text>().text = string.Empty + myMathInfo.bonus;
                            break;
                        case "button":
                            test.GetComponent<Button>().onClick.AddListener(() => { onClickChallenge(index); });
                            break;
                    }
                }
            }
            m_Layout.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 60);
            m_Layout.GetComponent<RectTransform>().localPosition = new Vector3(0, 239.5f, 0);
        }
        else
        {
            // Any tag other than the player and own-match values shows the free-match panel in
            // place of the list.
            m_Right.SetActive(false);
            m_FreeRight.SetActive(true);
        }
    }
    private void onClickChallenge(int id)
    {
        MyDebug.Log(id);
        // The id from the row is used as the list index here; an open match does nothing, and a
        // locked one opens the unlock panel.
        if (testInfos[id].password != string.Empty)
        {
            setUnlockPanelState(true);
        }
    }

    /// <summary>
    /// 输入密码
    /// </summary>
    public void InputPassword(string input)
    {
        MyDebug.Log(input);
        // Input is ignored once six characters are stored.
        if (m_InputPassword.Length>=6)
        {
            return;
        }
        m_InputPassword += input;
        m_CreatePassword.text = m_InputPassword;
        // The sixth character closes the unlock panel and resets the buffer and the placeholder
        // text, ready for the next attempt.
        if (m_InputPassword.Length >= 6)
        {
            setUnlockPanelState(false);
            m_InputPassword = string.Empty;
            m_CreatePassword.text = "输入六位数密码";
        }
    }
    public void DeleteInput()
    {
        if (m_InputPassword.Length > 0)
        {
            // Removes the last character; when the buffer is empty the text goes back to the
            // placeholder below.
            m_InputPassword = m_InputPassword.Remove(m_InputPassword.Length - 1, 1);
            m_CreatePassword.text = m_InputPassword;
        }
        if (m_InputPassword == string.Empty)
        {
            m_CreatePassword.text = "输入六位数密码";
        }
    }
    public void CleanInput()
    {
        m_InputPassword = string.Empty;
        m_CreatePassword.text = "输入六位数密码";
    }

    /// <summary>
    /// 跳到自由比赛
    /// </summary>
    public void ClickFreeMatch()
    {
        m_Tag = (int)MATCH_TAG.FREE_MATCH;
        RefreshView();
    }
    /// <summary>
    /// 点击我的比赛
    /// </summary>
    public void ClickMyMatch()
    {
        // The own-match tab has a single row, so paging is fixed at 1/1.
        m_CurrentYeShu = 1;
        m_AllYeShu =1;
        m_Tag = (int)MATCH_TAG.MY_MATCH;
        RefreshView();
    }
    /// <summary>
    /// 点击玩家比赛
    /// </summary>
    public void ClickplayerMatch()
    {
        m_CurrentYeShu = 1;
        // Recomputes the page count from the current list, because ClickMyMatch set it to 1.
        m_AllYeShu = Mathf.CeilToInt(testInfos.Count / 8.0f);
        m_Tag = (int)MATCH_TAG.PLAYER_MATCH;
        RefreshView();
    }
    public void OnClickXiaYiYe()
    {
        // Clamps at the last page; the view is redrawn even when the page does not change.
        if (m_CurrentYeShu < m_AllYeShu)
        {
            m_CurrentYeShu += 1;
        }
        RefreshView();
    }
    public void OnClickShangYiYe()
    {
        // Clamps at page 1 and still redraws.
        if (m_CurrentYeShu > 1)
        {
            m_CurrentYeShu -= 1;
        }
        RefreshView();
    }
    public void OnClickShouYe()
    {
        m_CurrentYeShu = 1;
        RefreshView();
    }
    public void OnClickWeiYe()
    {
        // Jumps to the last page; with 10 matches that is page 2, showing 2 rows.
        m_CurrentYeShu = m_AllYeShu;
        RefreshView();
    }
    /// <summary>
    /// 创建比赛面板的状态
    /// </summary>
    public void setCreatePanelState(bool state)
    {
        m_Create.SetActive(state);
    }

    /// <summary>
    /// 设置比赛类型
    /// </summary>
    void OnValueChanged(bool check)
    {
        MyDebug.Log(check);
        // Stores the toggle state in m_CreateMatchType when the create-type toggle changes.
        m_CreateMatchType = check;
    }

    /// <summary>
    /// 设置人数限制
    /// </summary>
    public void setCreateMaxPlayerNum(int num)
    {
        // Default is 4; ClickCreateMatch copies this value into the own match.
        m_CreateMaxPlayerNum = num;
    }

    /// <summary>
    /// 发起比赛
    /// </summary>
    public void ClickCreateMatch()
    {
        // Only the player limit comes from the create panel; the id, bonus, password, creator and
        // count are fixed values.
        myMathInfo.id = 5;
        myMathInfo.bonus = 123456;
        myMathInfo.maxPlayerNum = m_CreateMaxPlayerNum;
        myMathInfo.password = "123456";
        myMathInfo.creator = "章鱼小丸子";
        myMathInfo.playerNum = 1;
        // Switches to the own-match tab to show the new entry, then hides the create panel.
        ClickMyMatch();
        setCreatePanelState(false);
    }
    /// <summary>
    /// 解锁比赛面板的状态
    /// </summary>
    public void setUnlockPanelState(bool state)
    {
        m_Unlock.SetActive(state);
    }

    /// <summary>
	/// 关闭界面
	/// </summary>
    public void OnClickClose()
    {
        // Switches back to the hall music that Start replaced with the match music.
        AudioManager.PlayBGM(AudioDefine.HALL_BG);
    }
}
