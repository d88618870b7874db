using UnityEngine;
using Engine;
using System.Collections.Generic;

public class GonggaoControls : ControlsBase<GonggaoControls>
{
    public delegate void RefreshView();
    public RefreshView Refresh;

    private GonggaoModels gonggaoModels;


    private bool m_isInit =false;
    /// <summary>
    /// Only the first call does anything, so the listener is attached once.
    /// </summary>
    public void Init()
    {
        if (!m_isInit)
        {
            gonggaoModels = new GonggaoModels();
            InitEventListener();
            m_isInit = true;
        }
     
    }

    /// <summary>
    /// Refresh is called without a null check, so a view must assign it before this event arrives.
    /// </summary>
    public void getGongGaoInfos(object data) 
    {
        ResponseSystemGongGaoMsg responseMsg = (ResponseSystemGongGaoMsg)data;
        setGongGaoList(responseMsg.getAnnouncementList());
        Refresh();

    }

    public void setGongGaoList(List<MyProto.system_annoncement_info> gongGaoList) 
    {
        gonggaoModels.GongGaoList = gongGaoList;
    }
    public List<MyProto.system_annoncement_info> getGongGaoList()
    {
      
        return gonggaoModels.GongGaoList;
    }


    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_SYSTEMGAONGGAO.ToString(), getGongGaoInfos);

    }
  
    /// <summary>
    /// m_isInit stays true, so a later Init will not attach the listener again.
    /// </summary>
    public void RemoveEventListener()
    {

        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_SYSTEMGAONGGAO.ToString(), getGongGaoInfos);

    }

}
