using UnityEngine;
using Engine;
using MyProto;


public class AlmsControl : ControlsBase<AlmsControl>
{
    public delegate void RefreshAlmsView();
    public RefreshAlmsView RefreshAlms;

    private Alms m_AlmsInfo = null;


    private bool m_IsInit = false;
	void Start () {
	}
	
	void Update () {
	}

    /// <summary>
    /// m_IsInit is set before the listener is attached. Later calls do nothing.
    /// </summary>
    public void Init()
    {
        if (!m_IsInit)
        {
            m_IsInit = true;
            m_AlmsInfo = new Alms();
            InitEventListener();
        
        }
    }


    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_ALMSINFO.ToString(), onAlmsInfo);
    }

    public void RemoveEventListener()
    {

        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_ALMSINFO.ToString(), onAlmsInfo);
    }


    void onAlmsInfo(object data)
    {

        // The count and the relief gold are stored before the dialog opens and before RefreshAlms
        // runs. RefreshAlms runs only if it is assigned.
        AlmsInfo info = (AlmsInfo)data;
        m_AlmsInfo.Count = info.residue_num;
        m_AlmsInfo.GoldNum = info.relief_gold_num;
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/Public/Alms");

        if (RefreshAlms != null)
        {
            RefreshAlms();
        }
    }

    /// <summary>
    /// These getters throw until Init has run, because m_AlmsInfo starts as null.
    /// </summary>
    public int getCount()
    {
        return m_AlmsInfo.Count;
    }

    public int getGoldNum()
    {
        return m_AlmsInfo.GoldNum;
    }
}
