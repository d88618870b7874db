/*
 * Hosts the announcement strip. Start binds the pmd control's play and remove delegates to this
 * panel, then calls PlayPmdAnim on a timer. Each tick takes the head entry of the control's info
 * list, which holds a level and a message split by '|'. It builds a PMDView under the "PmdPanel"
 * object and fades it in. It then drops the head of both the info and type lists. m_PmdList
 * records the spawned views in order, so when a view finishes, RemovePmd destroys the oldest one.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;
public class PMDPanelView : ViewBase<PMDPanelView>
{
    //创建一个存PMD公告的数据
    private List<GameObject> m_PmdList = new List<GameObject>();

    // Use this for initialization
    void Start()
    {
        Init();
    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnDestroy()
    {
        // The listener added in Init is released here when the panel goes away.
        ControlsBase<PmdControl>.Instance.RemoveEventListener();
    }

    private void Init()
    {
        ControlsBase<PmdControl>.Instance.Init();
        ControlsBase<PmdControl>.Instance.InitEventListener();
        ControlsBase<PmdControl>.Instance.PlayPmdAnim = PlayPmdAnim;
        ControlsBase<PmdControl>.Instance.RemovePmdAnim = RemovePmd;
        TimePalyPMD();
    }

    public void TimePalyPMD()
    {
        // The first call comes after 2 seconds, then every 11. That gives room for PMDView's
        // 10-second slide plus its half-second fade.
        InvokeRepeating("PlayPmdAnim", 2, 11);
    }

    public void PlayPmdAnim()
    {
        // If either list is empty, nothing plays and nothing is removed.
        if (ControlsBase<PmdControl>.Instance.getPmdInfoList().Count <= 0 || ControlsBase<PmdControl>.Instance.getPmdTypeList().Count <= 0)
        {
            return;
        }
        if (!string.IsNullOrEmpty(ControlsBase<PmdControl>.Instance.getPmdInfoList()[0]))
        {
            string[] vipInfo = ControlsBase<PmdControl>.Instance.getPmdInfoList()[0].Split('|');
            // An entry without a '|' returns here, before the removal at the end of the method.
            if (vipInfo.Length < 2)
            {
                return;
            }
            GameObject parentGo = GameObject.Find("PmdPanel");
            GameObject reward = Instantiate<GameObject>((GameObject)ResourcesLoad.Load("Prefab/Public/newPMD"), Vector3.zero, Quaternion.identity);
            if (reward != null && parentGo != null)
            {
                reward.SetActive(true);
                // false keeps the local layout instead of the world position, so PMDView.Init's
                // local coordinates apply.
                reward.transform.SetParent(parentGo.transform, false);
                reward.GetComponent<PMDView>().m_VipLv.text = vipInfo[0];
                reward.GetComponent<PMDView>().m_Text2.text = vipInfo[1];
                reward.GetComponent<PMDView>().Init();
                m_PmdList.Add(reward);
                RectTransform[] list = reward.GetComponentsInChildren<RectTransform>();
                foreach (RectTransform item in list)
                {
                    if (item.GetComponent<Image>() != null)
                    {
                        item.GetComponent<Image>().DOFade(1, 0.5f);
                    }
                }
            }
        }
        // An empty head entry skips the display but is still removed from both lists.
        ControlsBase<PmdControl>.Instance.removePmdInfoList();
        ControlsBase<PmdControl>.Instance.removePmdTypeList();
    }

    private void RemovePmd()
    {
        int count = m_PmdList.Count;
        // Views are removed in first-in, first-out order, matching the order of their animations.
        if (count > 0 && m_PmdList[0] != null)
        {
            Destroy(m_PmdList[0]);
            m_PmdList.RemoveAt(0);
        }
    }
}
