using UnityEngine;

using Engine;

public class ClubControls : ControlsBase<ClubControls>
{
    private Club m_ClubInfos = null;
    void Start()
    {
    }

    void Update()
    {
    }

    /// <summary>
    /// The first call creates the club data with IsJoinClub true; later calls keep it, so an exit
    /// stays. Listeners are attached only by InitEventListener.
    /// </summary>
    public void Init()
    {
        if (m_ClubInfos == null)
        {
            m_ClubInfos = new Club();
            m_ClubInfos.IsJoinClub = true;
        }
    }


    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETCLUBINFOS.ToString(), onGetClubInfos);
    }

    public void RemoveEventListener()
    {

        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETCLUBINFOS.ToString(), onGetClubInfos);
    }


    void onGetClubInfos(object data)
    {
    }

    /// <summary>
    /// Throws until Init has created m_ClubInfos.
    /// </summary>
    public bool IsJoinClub() 
    {
        return m_ClubInfos.IsJoinClub;
    }

    public void setIsJoinClub(bool isJoinClub)
    { 
        m_ClubInfos.IsJoinClub = isJoinClub;
    } 
}
