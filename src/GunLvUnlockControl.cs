/*
 * Holds the unlocked gun level index in a GunLvUnlcokModels instance and alerts views through two
 * callbacks. A gun-level info event stores the int payload and fires RefreshViewCallback. A
 * refresh-unlock event stores nothing and only fires RefreshGunViewCallback. Views read the index
 * through getGunUnlockLvInd.
 */
using Engine;

public class GunLvUnlockControl : ControlsBase<GunLvUnlockControl>
{
    public delegate void RefreshView();
    public RefreshView RefreshViewCallback;

    public delegate void RefreshGunView();
    public RefreshGunView RefreshGunViewCallback;

    private GunLvUnlcokModels m_UnlockGunLvInfos;

    private bool m_isInit;
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// The flag is set before the model is built and listeners attached. Later calls do nothing, so
    /// the index is not reset.
    /// </summary>
    public void Init()
    {
        if (!m_isInit)
        {
            m_isInit = true;
            m_UnlockGunLvInfos = new GunLvUnlcokModels();
            InitEventListener();
        }
    }

    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_GETGUNLVINFO.ToString(), onGetUnlockGunLvInfo);
        EventsMgr.Instance.AttachEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_REFRESHUNLOCK.ToString(), onRefreshView);
    }

    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_GETGUNLVINFO.ToString(), onGetUnlockGunLvInfo);
        EventsMgr.Instance.DetachEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_REFRESHUNLOCK.ToString(), onRefreshView);
    }

    /// <summary>
    /// The payload must be a boxed int, or the cast throws. Views are told only after the index is
    /// stored, so the callback reads the new value.
    /// </summary>
    private void onGetUnlockGunLvInfo(object data)
    {
        m_UnlockGunLvInfos.UnlockGunLvInd = (int)data;
        if (RefreshViewCallback != null)
        {
            RefreshViewCallback();
        }
    }

    /// <summary>
    /// Ignores its payload and only notifies the gun view; the stored index is left unchanged.
    /// </summary>
    private void onRefreshView(object data)
    {
        if (RefreshGunViewCallback != null)
        {
            RefreshGunViewCallback();
        }
    }

    public int getGunUnlockLvInd()
    {
        return m_UnlockGunLvInfos.UnlockGunLvInd;
    }

    public void setGunUnlockLvInd(int ind)
    {
        m_UnlockGunLvInfos.UnlockGunLvInd = ind;
    }
}
