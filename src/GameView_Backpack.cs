/*
 * Implements the backpack screen and its sell dialog. BackPackView hands its refresh, failure and
 * phone-card methods to BackpackControl, requests the backpack from the server and loads item
 * definitions from the Items JSON. It then redraws a fixed grid of slots from BackpackControl's
 * prop list, matching each prop id to a definition for its icon, name and description. Selecting a
 * slot stores the index both locally and in BackpackControl, and the use and sell actions read it
 * back later. Selling instantiates a BackPackTipView under SecPageCanvas, where the player picks a
 * quantity and sends the sell request.
 */
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// BackPackView.onClickSell sets m_id, m_Nums and m_Name right after instantiating this dialog,
/// before its Start copies them into the labels.
/// </summary>
public class BackPackTipView : UnityEngine.MonoBehaviour
{

    public string m_Name = string.Empty;
    public int m_id, m_Nums;
    public UnityEngine.GameObject SureGameObject, ShellGameObject;
    public UnityEngine.UI.Text NmaeText, NumText, TipText;
    public UnityEngine.UI.Image IconImage;
    /// <summary>
    /// Quantity chosen for sale; it starts at the full owned count and the plus and minus handlers
    /// keep it within 1 to m_Nums.
    /// </summary>
    private int m_CurrentNum = 0;
    // Use this for initialization
    void Start()
    {
        NmaeText.text = m_Name;
        NumText.text = m_Nums.ToString();
        m_CurrentNum = m_Nums;
        var mIcon = ControlsBase<ItemControls>.Instance.getPublicIcon(m_id);
        if (mIcon != null)
        {
            IconImage.sprite = mIcon;
            IconImage.SetNativeSize();
        }
        // The confirmation panel stays hidden until ShellOnclick swaps it in for the sell panel.
        SureGameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    //加号点击
    public void PlusNums()
    {
        // Capped at the owned count: with 3 owned, pressing plus at 3 leaves it at 3 and only
        // rewrites the label.
        if (m_CurrentNum < m_Nums)
            m_CurrentNum++;
        NumText.text = m_CurrentNum.ToString();
    }

    //减号点击
    public void MinuNums()
    {
        // Minus stops at 1: from 2 it drops to 1, and further presses leave it at 1.
        if (m_CurrentNum > 1)
            m_CurrentNum--;
        NumText.text = m_CurrentNum.ToString();
    }

    public void ShellOnclick()
    {
        ShellGameObject.SetActive(false);
        SureGameObject.SetActive(true);
        TipText.text = "您确定出售" + m_CurrentNum + "个" + m_Name;
    }

    public void SureShell()
    {
        // The dialog sends the chosen quantity and destroys itself at once, without waiting for a
        // server reply.
        RequestSellPropMsg t_mag = new RequestSellPropMsg();
        t_mag.setPropId(m_id);
        t_mag.setPropNum(m_CurrentNum);
        t_mag.setData();
        NetworkMsgManager.Instance.sendMsg(t_mag);
        UnityEngine.Object.Destroy(this.gameObject);

    }

}
/// <summary>
/// A grid of m_Grid.Length item slots plus a detail panel for the selected item.
/// </summary>
public class BackPackView : ViewBase<BackPackView>
{

    public UnityEngine.UI.Image m_ItemBg, m_ItemIcon;
    public UnityEngine.UI.Text m_ItemHave, m_ItemName, m_ItemNum, m_ItemDes;
    public UnityEngine.GameObject m_SelectImg;
    public UnityEngine.UI.Button m_UseBtn, m_SellBtn;
    public UnityEngine.UI.GridLayoutGroup m_ItemList;
    public UnityEngine.GameObject[] m_Grid;

    private List<TestInfo> ItemInfos;
    private List<ItemDataDefine> m_ItemDataList;
    /// <summary>
    /// Index of the selected slot, read by the sell and phone-card requests; use requests read
    /// BackpackControl's selected tag instead.
    /// </summary>
    private int m_Tag;
    private class TestInfo
    {
        public int ItemId, ItemNum;
    }

    // Use this for initialization
    void Start()
    {
        ControlsBase<BackpackControl>.Instance.Init();
        // Hands these methods to BackpackControl as callbacks: Refresh redraws the grid,
        // DataFailDestroy removes this view, and UsePhoneCardBack sends the phone-card request.
        ControlsBase<BackpackControl>.Instance.Refresh = RefreshView;
        ControlsBase<BackpackControl>.Instance.DataFailDestroyCallBack = DataFailDestroy;
        ControlsBase<BackpackControl>.Instance.UsePhoneCardBack = UsePhoneNum;
        RequestBackpackInfoMsg msg = new RequestBackpackInfoMsg();
        msg.setInfo(1);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);

        // Definitions must be loaded before Init, since RefreshView and onClickSelect scan
        // m_ItemDataList to match prop ids.
        m_ItemDataList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<ItemDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Items"));
        m_Tag = 0;
        Init();
    }

    // Update is called once per frame
    void Update()
    {
    }

    private void Init()
    {
        m_ItemList.transform.localPosition = new UnityEngine.Vector3(-12f,0,0);
        RefreshView();
    }

    void RefreshView()
    {
        // Every slot is cleared first, with icons faded to alpha 0 at once and counts emptied, so
        // slots not backed by a prop look empty.
        for (int i = 0; i < m_Grid.Length; i++)
        {
            var names = m_Grid[i].GetComponentsInChildren<UnityEngine.Transform>();
            foreach (var n in names)
            {
                switch (n.name)
                {
                    case "icon":
                        n.GetComponent<UnityEngine.UI.Image>().DOFade(0,0);
                        break;
                    case "num":
                        n.GetComponent<UnityEngine.UI.Text>().text = string.Empty;
                        break;
                    default:
                        break;
                }
            }
        }
        // With no props the detail panel is hidden and the grid is shifted down by 160 before
        // returning, so no slot is selected.
        if (ControlsBase<BackpackControl>.Instance.getPropList().Count <= 0)
        {
            m_ItemBg.gameObject.SetActive(false);
            m_ItemDes.gameObject.SetActive(false);
            m_ItemName.gameObject.SetActive(false);
            m_ItemHave.gameObject.SetActive(false);
            m_SelectImg.gameObject.SetActive(false);
            m_ItemList.GetComponent<UnityEngine.RectTransform>().localPosition = new UnityEngine.Vector3(-12f, -160f, 0);
            return;
        }

        // The first prop is selected on every redraw, replacing any earlier choice.
        onClickSelect(0);
        // Five slots per row: 12 props give CeilToInt(2.4) = 3 rows. The grid is resized only from
        // 5 rows up; 5 rows give height 93*5 + 16*4 = 529 and a y offset of -80.
        var rows = UnityEngine.Mathf.CeilToInt(ControlsBase<BackpackControl>.Instance.getPropList().Count / 5f);
        if (rows >= 5)
        {
            m_ItemList.GetComponent<UnityEngine.RectTransform>().SetSizeWithCurrentAnchors(UnityEngine.RectTransform.Axis.Vertical, 93 * rows + 16*(rows-1));
            m_ItemList.GetComponent<UnityEngine.RectTransform>().localPosition = new UnityEngine.Vector3(0, rows * -16, 0);
        }
        // Old listeners are removed from every slot first; otherwise each redraw would stack
        // another onClickSelect handler.
        for (int t_countbox = 0; t_countbox < m_Grid.Length; t_countbox++)
        {
            m_Grid[t_countbox].GetComponent<UnityEngine.UI.Button>().onClick.RemoveAllListeners();
        }

        for (int i = 0; i < ControlsBase<BackpackControl>.Instance.getPropList().Count; i++)
        {
            // Copied so each lambda captures its own index rather than the shared loop variable.
            int index = i;
            m_Grid[i].GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() =>
            {
                onClickSelect(index);
            });

            var names = m_Grid[i].transform.GetComponentsInChildren<UnityEngine.RectTransform>();
            foreach (var n in names)
            {
                switch (n.name)
                {

                    case "icon":

                        // Linear scan of all definitions; a prop with no matching id keeps the
                        // faded, blank icon from the clearing pass.
                        foreach (var m_ti in m_ItemDataList)
                        {
                            if (m_ti.id == ControlsBase<BackpackControl>.Instance.getPropList()[i].id)
                            {
                                var m_icon = ResourcesLoad.Load<UnityEngine.Sprite>("Texture/UI_image/public/icon/bb_" + m_ti.pic_id);
                                if (m_icon != null)
                                {
                                    n.gameObject.GetComponent<UnityEngine.UI.Image>().sprite = m_icon;
                                    n.gameObject.GetComponent<UnityEngine.UI.Image>().SetNativeSize();
                                    n.gameObject.GetComponent<UnityEngine.UI.Image>().DOFade(1,0);
                                }
                            }
                        }
                        break;
                    case "num":
                        n.gameObject.GetComponent<UnityEngine.UI.Text>().text = string.Empty + ControlsBase<BackpackControl>.Instance.getPropList()[i].num;
                        break;
                    default:
                        break;
                }
            }
        }
    }

    public void onClickSelect(int tag)
    {
        // An index past the end of the list hides the selection frame and leaves the detail panel
        // as it was.
        if (ControlsBase<BackpackControl>.Instance.getPropList().Count < 0 || tag >= ControlsBase<BackpackControl>.Instance.getPropList().Count)
        {
            m_SelectImg.gameObject.SetActive(false);
            return;
        }
        m_Tag = tag;
        MyDebug.Log(tag);
        // Also stored in BackpackControl, because onClickUse and the sprite choice below read the
        // tag back from there.
        ControlsBase<BackpackControl>.Instance.setSelectItemTag(tag);
        m_SelectImg.gameObject.SetActive(true);
        // The frame is reparented into the chosen slot and centred at its local origin.
        m_SelectImg.transform.SetParent(m_Grid[tag].transform, false);
        m_SelectImg.transform.localPosition = UnityEngine.Vector3.zero;
        foreach (var m_ti in m_ItemDataList)
        {
            if (m_ti.id == ControlsBase<BackpackControl>.Instance.getPropList()[tag].id)
            {
                var m_icon = ResourcesLoad.Load<UnityEngine.Sprite>("Texture/UI_image/public/icon/bb_" + m_ti.pic_id);
                if (m_icon != null)
                {
                    m_ItemIcon.sprite = m_icon;
                    m_ItemIcon.SetNativeSize();
                }
                m_ItemNum.text = string.Empty + ControlsBase<BackpackControl>.Instance.getPropList()[tag].num;
                m_ItemName.text = string.Empty + m_ti.name;
                ControlsBase<BackpackControl>.Instance.setBackpackName(m_ti.name);
                m_ItemDes.text = string.Empty + m_ti.desc;
                m_ItemBg.gameObject.SetActive(true);
                m_ItemDes.gameObject.SetActive(true);
                m_ItemName.gameObject.SetActive(true);
                m_ItemHave.gameObject.SetActive(true);
            }
        }

        // Action 2 picks frame 0 of the button sprite set, while action 1 and any other value pick
        // frame 1. The index reaches OnLoadSpriteOverCall as the load's user data.
        if (ControlsBase<BackpackControl>.Instance.getPropList()[ControlsBase<BackpackControl>.Instance.getSelectItemTag()].action == 1)
        {
            Engine.PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Backpack/Backpack_Sprite", OnLoadSpriteOverCall, 1);
        }
        else if (ControlsBase<BackpackControl>.Instance.getPropList()[ControlsBase<BackpackControl>.Instance.getSelectItemTag()].action == 2)
        {
            Engine.PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Backpack/Backpack_Sprite", OnLoadSpriteOverCall, 0);
        }
        else
        {
            Engine.PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Backpack/Backpack_Sprite", OnLoadSpriteOverCall, 1);
        }
    }
    private void OnLoadSpriteOverCall(UnityEngine.Object obj, object data)
    {
        // Each load parents a new instance under the use button, and that instance's sprite frame
        // is copied onto the button image.
        UnityEngine.GameObject gaobj = UnityEngine.Object.Instantiate(obj) as UnityEngine.GameObject;
        // The int passed to LoadPrefab arrives boxed as object and is unboxed here.
        int m_spriteNum = (int)data;
        gaobj.transform.SetParent(m_UseBtn.transform);
        gaobj.transform.localRotation = UnityEngine.Quaternion.identity;
        gaobj.transform.localScale = UnityEngine.Vector3.one;
        gaobj.transform.localPosition = new UnityEngine.Vector3(0, 0, 0);
        gaobj.SetActive(true);
        UnityEngine.Sprite m_Sprite = gaobj.GetComponent<SpriteFrame>().m_SpriteFrame[m_spriteNum];
        if (m_Sprite != null)
        {
            m_UseBtn.GetComponent<UnityEngine.UI.Image>().sprite = m_Sprite;
        }
    }

    public void onClickUse()
    {
        if (ControlsBase<BackpackControl>.Instance.getPropList().Count <= 0)
        {
            ControlsBase<PopDialogControl>.Instance.popTipsDialog("您还没有物品可以使用", null, null, false);
            return;
        }
        // Props with action 2 send a synthesis request and all others a use request; both send the
        // selected prop's whole stack count.
        if (ControlsBase<BackpackControl>.Instance.getPropList()[ControlsBase<BackpackControl>.Instance.getSelectItemTag()].action == 2)
        {
            RequestSyntheticPropMsg msg = new RequestSyntheticPropMsg();
            msg.setPropId(ControlsBase<BackpackControl>.Instance.getPropList()[ControlsBase<BackpackControl>.Instance.getSelectItemTag()].id);
            msg.setPropNum(ControlsBase<BackpackControl>.Instance.getPropList()[ControlsBase<BackpackControl>.Instance.getSelectItemTag()].num);
            msg.setData();
            NetworkMsgManager.Instance.sendMsg(msg);
        }
        else
        {
            RequestUsePropMsg msg = new RequestUsePropMsg();
            msg.setPropId(ControlsBase<BackpackControl>.Instance.getPropList()[ControlsBase<BackpackControl>.Instance.getSelectItemTag()].id);
            msg.setPropNum(ControlsBase<BackpackControl>.Instance.getPropList()[ControlsBase<BackpackControl>.Instance.getSelectItemTag()].num);
            msg.setData();
            NetworkMsgManager.Instance.sendMsg(msg);
        }
    }

    public void onClickSell()
    {
        if (ControlsBase<BackpackControl>.Instance.getPropList().Count <= 0)
        {
            ControlsBase<PopDialogControl>.Instance.popTipsDialog("您还没有物品可以出售", null, null, false);
            return;
        }
        // The sell dialog opens only if an object named SecPageCanvas is found; otherwise the
        // click does nothing.
        var go = UnityEngine.GameObject.Find("SecPageCanvas");
        if (go != null)
        {
            UnityEngine.GameObject effect = UnityEngine.Object.Instantiate(ResourcesLoad.Load("Prefab/Backpack/backpackshell"), UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity) as UnityEngine.GameObject;
            go.SetActive(true);
            effect.SetActive(true);
            effect.transform.SetParent(go.transform, false);
            effect.GetComponent<BackPackTipView>().m_id = ControlsBase<BackpackControl>.Instance.getPropList()[m_Tag].id;
            effect.GetComponent<BackPackTipView>().m_Nums = ControlsBase<BackpackControl>.Instance.getPropList()[m_Tag].num;
            // The name comes from BackpackControl, which onClickSelect updates with the last
            // selected item's name.
            effect.GetComponent<BackPackTipView>().m_Name = ControlsBase<BackpackControl>.Instance.getBackpackName();
        }
    }

    /// <summary>
    /// Sends the selected stack together with the phone number from UserBaseInfoControl.
    /// </summary>
    public void UsePhoneNum()
    {

        RequestPropPhoneMsg msg = new RequestPropPhoneMsg();
        msg.setPropNum(ControlsBase<BackpackControl>.Instance.getPropList()[m_Tag].num);
        msg.setPropId(ControlsBase<BackpackControl>.Instance.getPropList()[m_Tag].id);
        msg.Put_telephone = ControlsBase<UserBaseInfoControl>.Instance.getPhoneNum();
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }

    public void onClickClose()
    {
    }

    /// <summary>
    /// Registered as DataFailDestroyCallBack; it removes the whole backpack view.
    /// </summary>
    public void DataFailDestroy()
    {
        UnityEngine.Object.Destroy(this.gameObject);
    }
}
