/*
 * When the view starts, it sizes the grid content to the number of entries, removes rows left from
 * before, then creates one row prefab per entry in m_infoList and fills the row's named text
 * fields. onClickClose destroys the whole view.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// 往期揭晓: one row per past draw with its number, goods, winner, winning number and time;
/// m_infoList must be filled before Start runs.
/// </summary>
public class DuobaoWangqiViews : ViewBase<DuobaoWangqiViews> {

    public GridLayoutGroup m_Group;
    public List<DuobaoWangqi> m_infoList = new List<DuobaoWangqi>();

    void Start () {
        // 每行高40
        m_Group.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 40 * m_infoList.Count);
        // Puts the content back at its origin, so the list opens at its start.
        m_Group.transform.localPosition = new Vector3(0, 0, 0);
        // The group's own object must be named "content": GetComponentsInChildren also returns the
        // group's RectTransform, and only that name keeps it from being destroyed.
        RectTransform[] items = m_Group.GetComponentsInChildren<RectTransform>();
        foreach (RectTransform rt in items)
        {
            if (rt.name != "content")
            {
                // Destroy takes effect at the end of the frame, so the old rows still exist while
                // the new ones are added below.
                Destroy(rt.gameObject);
            }
        }

        for (int i = 0; i < m_infoList.Count; i++)
        {
            int index = i;
            // If the path gives no GameObject, the cast yields null and Instantiate throws.
            GameObject item = GameObject.Instantiate<GameObject>(ResourcesLoad.Load("Prefab/Duobao/db_wangqi_item") as GameObject, Vector3.zero, Quaternion.identity);
            // Passing false keeps the prefab's local layout, so the grid places the row itself.
            item.transform.SetParent(m_Group.transform, false);
            // Searches every descendant, so a child named number, name, nick, num or time is
            // filled at any depth; each such child must carry a Text component.
            Transform[] trans = item.transform.GetComponentsInChildren<Transform>();
            foreach (Transform tran in trans)
            {
                switch (tran.name)
                {
                    case "number":
                        // For example, duobao_no 12 shows as 第12期.
                        tran.GetComponent<Text>().text = "第" + m_infoList[index].duobao_no + "期";
                        break;
                    case "name":
                        tran.GetComponent<Text>().text = m_infoList[index].shangpin_name;
                        break;
                    case "nick":
                        tran.GetComponent<Text>().text = m_infoList[index].nick_name;
                        break;
                    case "num":
                        tran.GetComponent<Text>().text = m_infoList[index].win_no.ToString();
                        break;
                    case "time":
                        tran.GetComponent<Text>().text = m_infoList[index].award_results_time;
                        break;
                    default:
                        break;
                }
            }
        }
	}

    public void onClickClose()
    {
        Destroy(this.gameObject);
    }
}
