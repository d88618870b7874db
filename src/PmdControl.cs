/*
 * Collects scrolling-banner messages. When the hall event delivers a ResponsePMDMsg, each entry is
 * formatted into a "vip|rich text" string and queued together with its type. Callers read the
 * queues through getPmdInfoList and getPmdTypeList and drop the front entry with the two remove
 * methods. Init does not attach the listener, so InitEventListener must be called separately.
 */
using UnityEngine;
using System.Collections.Generic;

public class PmdControl : ControlsBase<PmdControl>
{
    private PMD m_PmdInfos;

    public delegate void PlayPmd();
    public PlayPmd PlayPmdAnim;

    public delegate void RemovePmd();
    public RemovePmd RemovePmdAnim;

    /// <summary>
    /// Parallel queues: index n of this list and of m_PmdTypeList describe the same message, so a
    /// consumer must remove from both to keep them aligned.
    /// </summary>
    private List<string> m_PmdInfoList = new List<string>();

    private List<int> m_PmdTypeList = new List<int>();
    
    // Use this for initialization
    void Start()
    {
    
    }

    // Update is called once per frame
    void Update()
    {
    
    }

    public void Init()
    {
        m_PmdInfos = new PMD();
    }

    public void InitEventListener()
    {
        Engine.EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETPMDINFOS.ToString(), onGetPmdInfos);
    }

    public void RemoveEventListener()
    {
        Engine.EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETPMDINFOS.ToString(), onGetPmdInfos);
    }

    private void onGetPmdInfos(object data)
    {
        ResponsePMDMsg pmd = (ResponsePMDMsg)data;
        // The loop index is not passed to the message getters; each pass formats whatever they
        // return and appends one string-and-type pair.
        for (int i = 0; i < pmd.getContinueCount(); ++i)
        {
            string temPmdInfo = string.Empty;
            if (pmd.getHorseLampType() == 1)
            {
                // The text before the '|' is the vip value. The rest uses Unity rich-text color
                // tags, yellow for names and values and white for the fixed wording.
                temPmdInfo = pmd.GetHorseLampFish().vip + "|" + "<color=#FFFF00>" + pmd.GetHorseLampFish().nick + "</color>"
                    + "<color=#FFFFFFFF>" + "弹无虚发，一枪捕获了" + "</color>" + "<color=#FFFF00>" + pmd.GetHorseLampFish().fish_name + "</color>"
                    + "<color=#FFFFFFFF>" + "获得了" + "</color>" + "<color=#FFFF00>" + pmd.GetHorseLampFish().gold + "金币</color>";
            }
            else if (pmd.getHorseLampType() == 2)
            {
                temPmdInfo = pmd.GetHorseLampSnatch().vip + "|" + "<color=#FFFF00>" + pmd.GetHorseLampSnatch().nick + "</color>"
                    + "<color=#FFFFFFFF>" + "幸运女神光顾，成功获得" + "</color>" + "<color=#FFFF00>" + pmd.GetHorseLampSnatch().goods + "</color>"
                    + "<color=#FFFFFFFF>" + "心里乐成花一样！" + "</color>";
            }
            else if (pmd.getHorseLampType() == 7)
            {
                temPmdInfo = pmd.GetHorseLampSnatch().vip + "|" + "<color=#FFFF00>" + pmd.GetHorseLampSnatch().nick + "</color>"
                    + "<color=#FFFFFFFF>" + "真是太土豪了，直接兑换了" + "</color>" + "<color=#FFFF00>" + pmd.GetHorseLampSnatch().goods + "</color>"
                    + "<color=#FFFFFFFF>" + "福星高照!" + "</color>";
            }
            else if (pmd.getHorseLampType() == 3)
            {
                // Type 3 carries no vip, so "0" fills that slot. Any type other than 1, 2, 3 or 7
                // queues an empty string along with its type.
                temPmdInfo = "0" + "|" + pmd.GetHorseLampAnnouncement().content;
            }
            m_PmdInfoList.Add(temPmdInfo);
            m_PmdTypeList.Add(pmd.getHorseLampType());
        }
    }
    
    public List<string> getPmdInfoList()
    {
        // Returns the live list rather than a copy, so callers see later additions and removals.
        return m_PmdInfoList;
    }
    
    public void removePmdInfoList()
    {
        if (m_PmdInfoList.Count > 0)
            m_PmdInfoList.RemoveAt(0);
    }
    
    public List<int> getPmdTypeList()
    {
        return m_PmdTypeList;
    }
    
    public void removePmdTypeList()
    {
        if (m_PmdTypeList.Count > 0)
            m_PmdTypeList.RemoveAt(0);
    }
}
