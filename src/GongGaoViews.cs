/// <summary>
/// Shows system announcements as a list of date buttons beside a title and content pane. Start
/// hands getGongGaoInfos to GonggaoControls as its refresh callback and requests announcements.
/// That callback copies the list, shows the first entry, sizes the list and rebuilds it. Clicking a
/// button stores its index in m_Tag, shows that announcement and rebuilds the buttons so the
/// highlight follows.
/// </summary>
public class GongGaoViews : UnityEngine.MonoBehaviour {

    public UnityEngine.UI.Text TitleText;
    public UnityEngine.UI.Text ContenText;
    public UnityEngine.UI.GridLayoutGroup m_ItemGroup;
    /// <summary>
    /// Index of the shown announcement; it decides which button gets the highlighted sprite and
    /// plain date text.
    /// </summary>
    private int m_Tag = 0;
    System.Collections.Generic.List<MyProto.system_annoncement_info> gongGaoList = new System.Collections.Generic.List<MyProto.system_annoncement_info>();

    // Use this for initialization
    void Start ()
    {
        ControlsBase<GonggaoControls>.Instance.Init ();
        ControlsBase<GonggaoControls>.Instance.Refresh = getGongGaoInfos;

        RequestSystemGongGaoMsg msg = new RequestSystemGongGaoMsg ();
        msg.setPlayerId (0);
        msg.setData ();
        NetworkMsgManager.Instance.sendMsg (msg);

        // At Start the list is still empty, so this call only clears leftover children.
        RefreshViews ();
    }

    public void RefreshViews()
    {
        var listIndexs = m_ItemGroup.GetComponentsInChildren<UnityEngine.RectTransform> ();
        foreach (var item in listIndexs) {
            // Everything under the group not named m_content is destroyed, nested children
            // included; Destroy takes effect at the end of the frame.
            if (item.name != "m_content")
                UnityEngine.Object.Destroy (item.gameObject);
        }
        for (int i = 0; i < gongGaoList.Count; i++) {
            UnityEngine.GameObject effect = UnityEngine.Object.Instantiate (ResourcesLoad.Load ("Prefab/Activity/SelectBtn"), UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity) as UnityEngine.GameObject;
            effect.transform.SetParent (m_ItemGroup.transform, false);

            var names = effect.transform.GetComponentsInChildren<UnityEngine.Transform> ();
            // Per-iteration copy so each click handler captures its own index.
            int index = i;
            foreach (var name in names) {
                switch (name.name) {
                // Unity appends (Clone) to instantiated objects, so this case matches the button
                // at the prefab's root.
                case "SelectBtn(Clone)":

                    if (index == m_Tag) {
                        var m_icon = ResourcesLoad.Load<UnityEngine.Sprite> ("Texture/UI_image/mail/yx_annniu_h");
                        if (m_icon != null) {
                            name.GetComponent<UnityEngine.UI.Image> ().sprite = m_icon;
                        }
                    } else {
                        var m_icon = ResourcesLoad.Load<UnityEngine.Sprite> ("Texture/UI_image/mail/yx_annniu_l");
                        if (m_icon != null) {
                            name.GetComponent<UnityEngine.UI.Image> ().sprite = m_icon;
                        }
                    }
                    name.GetComponent<UnityEngine.UI.Button> ().onClick.AddListener (() => {
                        onClickSelect (index);
                    });
                    break;
                case "Text":
                    // The selected entry shows the date unstyled as year-month-day. Others are
                    // wrapped in a black rich-text colour tag, with spaces around the first dash.
                    if (index == m_Tag) {
                        name.GetComponent<UnityEngine.UI.Text>().text =  gongGaoList[index].announcement_time.year+"-"+ gongGaoList[index].announcement_time.month+"-"+gongGaoList[index].announcement_time.day;
                    } else {
                        name.GetComponent<UnityEngine.UI.Text>().text ="<color=#000000FF>" + gongGaoList[index].announcement_time.year + " - " + gongGaoList[index].announcement_time.month + "-" + gongGaoList[index].announcement_time.day +"</color>";
                    }
                    break;
                }
            }
        }
    }

    public void onClickSelect(int index)
    {
        m_Tag = index;
        TitleText.text = gongGaoList [index].announcement_title;
        ContenText.text = gongGaoList [index].announcement_content;
        RefreshViews ();
    }

    public void getGongGaoInfos()
    {
        gongGaoList = ControlsBase<GonggaoControls>.Instance.getGongGaoList ();
        // An empty list clears both texts and returns without resizing or rebuilding, so old
        // buttons stay until the next rebuild.
        if (gongGaoList.Count == 0) {
            TitleText.text = string.Empty;
            ContenText.text = string.Empty;
            return;
        }
        TitleText.text = gongGaoList [0].announcement_title;
        ContenText.text = gongGaoList [0].announcement_content;
        // 89 units per row, so three announcements give a height of 267.
        m_ItemGroup.GetComponent<UnityEngine.RectTransform>().SetSizeWithCurrentAnchors(UnityEngine.RectTransform.Axis.Vertical, 89 * gongGaoList.Count);
        RefreshViews();
    }
}
