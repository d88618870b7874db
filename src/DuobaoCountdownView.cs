/*
 * Shows the list of prize countdowns. Start loads the item config, then InitView registers
 * RefreshView as the controller's countdown callback before it sends the countdown request, so the
 * reply has a handler. RefreshView then rebuilds one clickable row per entry. Each row gets its
 * issue number, its name, its timer value and an icon prefab, which OnLoadGunOverCall places under
 * the row's icon node.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class DuobaoCountdownView : MonoBehaviour {

    public GridLayoutGroup m_Layout;
    private List<ItemDataDefine> m_ItemDataDefine;
    private List<DuobaoCountdown> m_CountdownInfoList = new List<DuobaoCountdown>();

    void Start () {
        m_ItemDataDefine = Util.Singleton<ConfigDataManager>.Instance.LoadJson<ItemDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Items"));
        InitView();
	}
	
	void Update () {
	
	}

    private void InitView()
    {
        m_Layout.transform.localPosition = new Vector3(12, 0, 0);
        ControlsBase<DuobaoControl>.Instance.RefreshCountdown = RefreshView;

        RequestDuobaoCountdownMsg mr = new RequestDuobaoCountdownMsg();
        mr.setData();
        NetworkMsgManager.Instance.sendMsg(mr);
    }

    //加载枪
    private void OnLoadGunOverCall(Object obj, System.Object data)
    {
        // PrefabLoader calls this with the loaded asset and, as data, the icon transform passed in
        // by RefreshView. The copy is parented there and its local rotation, scale and position
        // are reset, so it sits centred in the icon slot.
        GameObject newObj = Instantiate(obj) as GameObject;
        newObj.transform.SetParent((Transform)data);
        newObj.transform.localRotation = Quaternion.identity;
        newObj.transform.localScale = Vector3.one;
        newObj.transform.localPosition = new Vector3(0, 0, 0);
        newObj.SetActive(true);
    }

    private void RefreshView()
    {
        //数据更新
        m_CountdownInfoList = ControlsBase<DuobaoControl>.Instance.getCountdownInfoList();

        #region 清理对象
        // The layout's own RectTransform is in this result too, so the name check on "content" is
        // what keeps the container. Every other row and its children are destroyed.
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
        for (int i = 0; i < m_CountdownInfoList.Count; i++)
        {
            GameObject item = GameObject.Instantiate<GameObject>(ResourcesLoad.Load("Prefab/Duobao/countdown_item") as GameObject, Vector3.zero, Quaternion.identity);
            item.transform.SetParent(m_Layout.transform, false);
            Transform[] trans = item.transform.GetComponentsInChildren<Transform>();
            // Copying i into k gives each listener its own index. The lambda reads
            // m_CountdownInfoList only when clicked, so after a later refresh that index applies
            // to the replaced list.
            int k = i;
            item.GetComponent<Button>().onClick.AddListener(() => { ControlsBase<DuobaoControl>.Instance.getGoodsDetail(m_CountdownInfoList[k].shangpin_id); });
            foreach (Transform tran in trans)
            {
                switch (tran.name)
                {
                    case "number":
                        tran.GetComponent<Text>().text = "本期期号：" + m_CountdownInfoList[i].duobao_no;
                        break;
                    case "icon":
                        Engine.PrefabLoader.LoadPrefab("Prefab/Pool/Duobao/" + m_CountdownInfoList[i].shangpin_id, OnLoadGunOverCall, tran.transform);
                        break;
                    case "name":
                        tran.GetComponent<Text>().text = m_CountdownInfoList[i].shangpin_name;
                        break;
                    case "time":
                        tran.GetComponent<TextTimer>().timeSpend = m_CountdownInfoList[i].count_down_time;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
    }
}
