/*
 * Shows a ranking list whose rows come from TestInfo entries generated in this class. Start calls
 * InitView, which shows tab 0. Each ClickBtnGroup call refills testInfos for the chosen tab, and
 * RefreshView rebuilds the rows from it. No network request or controller call is involved.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class DuobaoRankView : MonoBehaviour {

    public Text m_Rank;
    public Text m_RankName;
    public Text m_Count;
    public Text m_Number;
    public VerticalLayoutGroup m_Layout;

    private List<TestInfo> testInfos = new List<TestInfo>();

    void Start () {
        InitView();
	}
	
	void Update () {
	
	}

    private void InitView()
    {
        m_Layout.transform.localPosition = new Vector3(0, 0, 0);
        // Tab 0 is shown on start through the same path a tab button uses.
        ClickBtnGroup(0);
    }

    private void RefreshView(int tag)
    {

        #region 清理对象
        // The layout's own transform is returned too; only objects named "content" survive.
        RectTransform[] items = m_Layout.GetComponentsInChildren<RectTransform>();
        foreach (RectTransform rt in items)
        {
            if (rt.name != "content")
            {
                Destroy(rt.gameObject);
            }
        }
        #endregion

        #region 填充物品对象
        for (int i = 0; i < testInfos.Count; i ++)
        {
            GameObject item = GameObject.Instantiate<GameObject>(ResourcesLoad.Load("Prefab/Duobao/rank_item") as GameObject, Vector3.zero, Quaternion.identity);
            item.transform.SetParent(m_Layout.transform, false);
            Transform[] trans = item.transform.GetComponentsInChildren<Transform>();
            int k = i;
            foreach(Transform tran in trans)
            {
                switch (tran.name)
                {
                    case "rank":
                        tran.GetComponent<Text>().text = "" + testInfos[i].rank;
                        break;
                    case "name":
                        tran.GetComponent<Text>().text = "" + testInfos[i].name;
                        break;
                    case "winCount":
                        tran.GetComponent<Text>().text = "中奖次数: " + testInfos[i].count;
                        break;
                    case "num":
                        tran.GetComponent<Text>().text = "" + testInfos[i].number;
                        break;
                    case "reward":
                        // Only ranks 1 to 3 show the reward node. Setting it in both branches
                        // makes each row independent of the prefab's own active state.
                        if(testInfos[i].rank <= 3)
                        {
                            tran.gameObject.SetActive(true);
                        }
                        else
                        {
                            tran.gameObject.SetActive(false);
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
    }

    public void ClickBtnGroup(int tag)
    {
        MyDebug.Log(tag);
        // The list is cleared before the switch, so an unknown tag leaves it empty and RefreshView
        // just removes the rows.
        testInfos.Clear();
        switch (tag)
        {
            case 0:
                // Each tab builds 15 entries ranked 1 to 15, labelled with the tab's name. count
                // is |i - 20|, so it falls from 20 for rank 1 to 6 for rank 15, and number is
                // fixed. Tabs 0 to 3 differ only in their label.
                for (int i = 0; i < 15; i++)
                {
                    TestInfo tmpInfo = new TestInfo();
                    tmpInfo.rank = i + 1;
                    tmpInfo.name = "今日排行";
                    tmpInfo.count = Mathf.Abs(i - 20);
                    tmpInfo.number = 13579;
                    testInfos.Add(tmpInfo);
                }
                break;
            case 1:
                for (int i = 0; i < 15; i++)
                {
                    TestInfo tmpInfo = new TestInfo();
                    tmpInfo.rank = i + 1;
                    tmpInfo.name = "昨日排行";
                    tmpInfo.count = Mathf.Abs(i - 20);
                    tmpInfo.number = 13579;
                    testInfos.Add(tmpInfo);
                }
                break;
            case 2:
                for (int i = 0; i < 15; i++)
                {
                    TestInfo tmpInfo = new TestInfo();
                    tmpInfo.rank = i + 1;
                    tmpInfo.name = "本周排行";
                    tmpInfo.count = Mathf.Abs(i - 20);
                    tmpInfo.number = 13579;
                    testInfos.Add(tmpInfo);
                }
                break;
            case 3:
                for (int i = 0; i < 15; i++)
                {
                    TestInfo tmpInfo = new TestInfo();
                    tmpInfo.rank = i + 1;
                    tmpInfo.name = "上周排行";
                    tmpInfo.count = Mathf.Abs(i - 20);
                    tmpInfo.number = 13579;
                    testInfos.Add(tmpInfo);
                }
                break;
            default:
                break;
        }
        RefreshView(tag);
    }
    /// <summary>
    /// Holds one row's rank, label, win count and number; the class is private to this view.
    /// </summary>
    class TestInfo
    {
        public int rank;
        public string name;
        public int count;
        public int number;
    }
}
