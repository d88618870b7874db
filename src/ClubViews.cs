/*
 * Switches the club window between the club list and the player's own club, according to the
 * joined flag held by ClubControls. Start initializes that controller and its event listener
 * before reading the flag. Join and exit set the flag, show a tip and redraw. The rank and chat
 * buttons open those pages.
 */
using UnityEngine;

public class ClubViews : ViewBase<ClubViews> 
{
    public UnityEngine.UI.Image m_ClubTitle;
    public GameObject m_ClubList;
    public GameObject m_MyClub;
    // Use this for initialization
	void Start () 
    {
        ControlsBase<ClubControls>.Instance.Init();
        ControlsBase<ClubControls>.Instance.InitEventListener();
        InitView();
	}

    void Update()
    {
        
    }

    void InitView()
    {
        RefreshView(ControlsBase<ClubControls>.Instance.IsJoinClub());
    }

    /// <summary>
    /// The title sprite is swapped only when the load succeeds, otherwise the previous sprite
    /// stays; the two panels are always toggled so exactly one is active.
    /// </summary>
    void RefreshView(bool isJoinClub)
    {
        if (isJoinClub)
        {
            Sprite sp = ResourcesLoad.Load<Sprite>("Texture/UI_image/club/jlb_wodejulebu_wz");
            if (sp != null)
            {
                m_ClubTitle.sprite = sp;
            }
            m_ClubList.SetActive(false);
            m_MyClub.SetActive(true);
        }
        else
        {
            Sprite sp = ResourcesLoad.Load<Sprite>("Texture/UI_image/club/jlb_julebuliebiao_wz");
            if (sp != null)
            {
                m_ClubTitle.sprite = sp;
            }
            m_ClubList.SetActive(true);
            m_MyClub.SetActive(false);
        }
    }

    public void ExitClub()
    {
        ControlsBase<ClubControls>.Instance.setIsJoinClub(false);
        ControlsBase<HallControl>.Instance.PopTipsDialog("您已成功退出俱乐部!", null);
        RefreshView(false);
    }

    public void JoinClub()
    {
        ControlsBase<ClubControls>.Instance.setIsJoinClub(true);
        ControlsBase<HallControl>.Instance.PopTipsDialog("您已成功加入俱乐部!", null);
        RefreshView(true);
    }

    public void ClickRank()
    {
        // Destroy takes effect at the end of the frame, so the rest of this method still runs; the
        // "MaskBg(Clone)" overlay is removed too before the rank page opens.
        GameObject.Destroy(gameObject);

        GameObject maskBg = GameObject.Find("MaskBg(Clone)");
        if (maskBg != null)
        {
            GameObject.Destroy(maskBg);
        }

        ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Rank/rank");
    }

    public void ClickClose()
    {
       
    }

    public void onClickChat()
    {
        ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Chat/chat_club");
    }
}
