/*
 * Lists the entries in m_infoList as rows showing join time and number, built once when the view
 * starts. Start sizes the content to 40 units per entry, clears every child except those named
 * "content" and creates one db_phone_item row per entry. Because of this, m_infoList must be
 * filled before Start runs, and later changes to it are not shown.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class DuobaoPhoneViews : ViewBase<DuobaoPhoneViews> {

    public GridLayoutGroup m_Group;
    public List<DuobaoJoinInfo> m_infoList = new List<DuobaoJoinInfo>();
	
    void Start () {
        // Height grows by 40 per entry, so 5 entries make the content 200 tall and an empty list
        // gives height 0.
        m_Group.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 40 * m_infoList.Count);
        m_Group.transform.localPosition = new Vector3(0, 0, 0);
        RectTransform[] items = m_Group.GetComponentsInChildren<RectTransform>();
        if(items != null)
        {
            foreach (RectTransform rt in items)
            {
                if (rt.name != "content")
                {
                    Destroy(rt.gameObject);
                }
            }
        }

        // The index copy is read only inside this iteration, since these rows get no click
        // listeners.
        for (int i = 0; i < m_infoList.Count; i++)
        {
            int index = i;
            GameObject item = GameObject.Instantiate<GameObject>(ResourcesLoad.Load("Prefab/Duobao/db_phone_item") as GameObject, Vector3.zero, Quaternion.identity);
            item.transform.SetParent(m_Group.transform, false);
            Transform[] trans = item.transform.GetComponentsInChildren<Transform>();
            foreach (Transform tran in trans)
            {
                switch (tran.name)
                {
                    case "time":
                        tran.GetComponent<Text>().text = "" + m_infoList[index].join_time;
                        break;
                    case "num":
                        tran.GetComponent<Text>().text = m_infoList[index].win_no.ToString();
                        break;
                    default:
                        break;
                }
            }
        }
	}
	
	void Update () {
	
	}
}
