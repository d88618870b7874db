/*
 * Shows the player's mailbox: a clickable list of mails on the left, and the selected mail's
 * sender, text, date and attachments on the right. Start registers three callbacks on the
 * MailControls singleton and then requests the mail list. GetmailList copies the server entries
 * into testInfos, and InitViews selects the first mail. Selecting a mail records the index in
 * MailControls as the select tag, which the Get, Delete and Detail buttons read when clicked.
 * RefreshView rebuilds the whole list on every selection. The delete and receive callbacks update
 * testInfos locally, using the indices that MailControls reports.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
/// <summary>
/// 邮件界面类
/// </summary>
public class MailViews : MonoBehaviour
{
    public Text m_Sender;
    public Text m_Content;
    public Text m_Time;
    public Button m_Getbtn;
    public Button m_DeleteBtn;
    public Button m_DetailBtn;
    public GridLayoutGroup m_MailLayout;
    public GridLayoutGroup m_ItemLayout;
    /// <summary>
    /// Local copies of the server mail entries, filled by GetmailList. The list order is the index
    /// used for the select, delete and receive tags.
    /// </summary>
    private List<MailTest> testInfos;

    public GameObject m_RightPanel;
    /// <summary>
    /// A flattened display record for one mail. The date and time are preformatted strings, and
    /// item is the reward string (empty when the mail has no attachment or it was already claimed).
    /// </summary>
    class MailTest
    {
        public long id;
        public string name;
        public string date;
        public string time;
        public string sender;
        public string content;
        public string item;
        public int type;
    }
    void Start()
    {
        // Hides the right panel and the empty tip until the server reply arrives, so nothing shows
        // before the list is known.
        transform.Find("m_backgound").Find("m_right").gameObject.SetActive(false);
        transform.Find("m_backgound").Find("tip").gameObject.SetActive(false);
        ControlsBase<MailControls>.Instance.Init();
        // The callbacks are assigned before the request is sent, so the reply can reach
        // GetmailList.
        ControlsBase<MailControls>.Instance.GetMailInfosListCallback = GetmailList;
        ControlsBase<MailControls>.Instance.MailDelectCallBack = MailDelectCallback;
        ControlsBase<MailControls>.Instance.MailReceiveCallBack = MailReceiveCallback;
        RequestMailInfoMsg msg = new RequestMailInfoMsg();
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);

        // The button listeners are added once here; they read the selection when clicked, not when
        // added.
        Init();
    }

    void Update()
    {

    }

    /// <summary>
    /// 从ControlsBase获取邮件信息列表
    /// </summary>
    public void GetmailList()
    {
        // Rebuilt from scratch on every list reply, so earlier local edits (removed mails, cleared
        // items) are discarded.
        testInfos = new List<MailTest>();
        List<MyProto.mail_info> maillist = ControlsBase<MailControls>.Instance.GetMailList();
        for (int i = 0; i < maillist.Count; i++)
        {
            MailTest mt = new MailTest();
            mt.id = maillist[i].mail_index;
            mt.name = maillist[i].mail_name;
            // Fields are joined without zero padding, so month 3, day 7, hour 9 and minute 5 give
            // "3/7" and "9:5".
            mt.date = maillist[i].mail_time.month + "/" + maillist[i].mail_time.day;
            mt.time = maillist[i].mail_time.hour + ":" + maillist[i].mail_time.minute;
            mt.sender = maillist[i].mail_sender;
            mt.content = maillist[i].mail_msg;
            // A nonzero snatch_mail later shows the detail button and becomes the record page's
            // m_GotoTag.
            mt.type = maillist[i].snatch_mail;
            // Converts the mail's prop data to the '|'-separated reward string used by RefreshView
            // and the receive dialog.
            mt.item = ControlsBase<ItemControls>.Instance.getRewardsInfoStr(maillist[i].mail_prop);
            testInfos.Add(mt);
        }
        transform.Find("m_backgound").Find("m_right").gameObject.SetActive(true);
        transform.Find("m_backgound").Find("tip").gameObject.SetActive(true);
        // With no mails, both panels are hidden and only the tip stays visible; otherwise the tip
        // is hidden and the first mail is selected.
        if (maillist.Count == 0)
        {
            transform.Find("m_backgound").Find("m_left").gameObject.SetActive(false);
            transform.Find("m_backgound").Find("m_right").gameObject.SetActive(false);
            transform.Find("m_backgound").Find("tip").gameObject.SetActive(true);
        }
        else
        {
            transform.Find("m_backgound").Find("tip").gameObject.SetActive(false);
            InitViews();
        }
        //修改布局大小
        m_MailLayout.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 89 * testInfos.Count);
        // The list height is 89 units per mail, so 3 mails give 267; the content is then moved
        // back to the top left.
        m_MailLayout.transform.localPosition = new Vector3(1.5f, 0, 0);
    }
    private void Init()
    {
        // Each handler passes the currently selected index, so clicks act on whichever mail was
        // last selected.
        m_Getbtn.onClick.AddListener(() =>
            {
                onClickGetItem(ControlsBase<MailControls>.Instance.getSelectTag());
            });
        m_DeleteBtn.onClick.AddListener(() =>
            {
                onClickMailDelete(ControlsBase<MailControls>.Instance.getSelectTag());
            });
        m_DetailBtn.onClick.AddListener(() =>
            {
                onClickMailDetail(ControlsBase<MailControls>.Instance.getSelectTag());
            });
    }
    void InitViews()
    {

        // Selecting index 0 shows the first mail and triggers a full RefreshView, which rebuilds
        // the list and the attachments.
        if (testInfos.Count > 0)
        {
            onClickMailSelect(0);
        }
        else
        {
            setUiState(false);
        }
    }
    private void RefreshView()
    {
        // GetComponentsInChildren also returns the layout's own transform, so the name check keeps
        // the container (named m_content) and destroys every child row.
        RectTransform[] daleteRect = m_MailLayout.GetComponentsInChildren<RectTransform>();
        for (int i = 0; i < daleteRect.Length; i++)
        {
            if (daleteRect[i].name != "m_content")
            {
                GameObject.Destroy(daleteRect[i].gameObject);
            }
        }
        RectTransform[] daleteRect2 = m_ItemLayout.GetComponentsInChildren<RectTransform>();
        for (int i = 0; i < daleteRect2.Length; i++)
        {
            if (daleteRect2[i].name != "m_itemLayout")
            {
                GameObject.Destroy(daleteRect2[i].gameObject);
            }
        }
        // After the old rows are cleared, an empty list switches to the no-mail state and skips
        // the index lookups below.
        if (testInfos.Count <= 0)
        {
            setUiState(false);
            return;
        }
        int selectTag = ControlsBase<MailControls>.Instance.getSelectTag();
        //活动附件
        if (testInfos[selectTag].item != string.Empty)
        {
            ItemStruct[] itemstruct = ControlsBase<ItemControls>.Instance.getItemInfos(testInfos[selectTag].item);
            // The split pieces and the item structs are read with the same index j, so each piece
            // supplies the icon for the struct at that position.
            string[] itemstr = testInfos[selectTag].item.Split('|');
            for (int j = 0; j < itemstruct.Length; j++)
            {
                GameObject item = Instantiate(ResourcesLoad.Load("Prefab/Mail/m_item"), Vector3.zero, Quaternion.identity) as GameObject;
                item.transform.SetParent(m_ItemLayout.transform, false);
                item.transform.Find("icon").GetComponent<Image>().sprite = ControlsBase<ItemControls>.Instance.getItemIcon(itemstr[j]);
                item.transform.Find("num").GetComponent<Text>().text = itemstruct[j].nums.ToString();
                m_Getbtn.gameObject.SetActive(true);
            }
        }
        else
        {
            m_Getbtn.gameObject.SetActive(false);
        }
        //活动详情按钮
        if (testInfos[selectTag].type == 0)
        {
            m_DetailBtn.gameObject.SetActive(false);
        }
        else
        {
            m_DetailBtn.gameObject.SetActive(true);
        }
        for (int i = 0; i < testInfos.Count; i++)
        {
            GameObject message = Instantiate(ResourcesLoad.Load("Prefab/Mail/SelectBtn"), Vector3.zero, Quaternion.identity) as GameObject;
            message.transform.SetParent(m_MailLayout.transform, false);
            Transform[] messageTransform = message.transform.GetComponentsInChildren<Transform>();
            // A per-iteration copy, so each row's click lambdas capture their own index instead of
            // the shared loop variable.
            int index = i;
            for (int j = 0; j < messageTransform.Length; j++)
            {
                switch (messageTransform[j].name)
                {
                    // Instantiate appends "(Clone)" to the prefab name, and
                    // GetComponentsInChildren includes the row's root, so this case matches the
                    // row itself.
                    case "SelectBtn(Clone)":
                        if (index == ControlsBase<MailControls>.Instance.getSelectTag())
                        {
                            // The selected row gets the "_h" background and the others get "_l"; a
                            // sprite that fails to load leaves the prefab's image unchanged.
                            Sprite sprite = ResourcesLoad.Load<Sprite>("Texture/UI_image/mail/yx_annniu_h");
                            if (sprite != null)
                            {
                                messageTransform[j].GetComponent<Image>().sprite = sprite;
                            }
                        }
                        else
                        {
                            Sprite sprite = ResourcesLoad.Load<Sprite>("Texture/UI_image/mail/yx_annniu_l");
                            if (sprite != null)
                            {
                                messageTransform[j].GetComponent<Image>().sprite = sprite;
                            }
                        }
                        messageTransform[j].GetComponent<Button>().onClick.AddListener(() =>
                        {
                            onClickMailSelect(index);
                        });
                        break;
                    case "name":
                        if (index == ControlsBase<MailControls>.Instance.getSelectTag())
                        {
                            // Title sprite path is the prefix from GetTittleStr plus "h" for the
                            // selected row or "l" for the others.
                            Sprite sprite = ResourcesLoad.Load<Sprite>(GetTittleStr(testInfos[index].name) + "h");
                            if (sprite != null)
                            {
                                messageTransform[j].GetComponent<Image>().sprite = sprite;
                            }
                        }
                        else
                        {
                            Sprite sprite = ResourcesLoad.Load<Sprite>(GetTittleStr(testInfos[index].name) + "l");
                            if (sprite != null)
                            {
                                messageTransform[j].GetComponent<Image>().sprite = sprite;
                            }
                        }
                        break;
                    case "data":
                        messageTransform[j].GetComponent<Text>().text = testInfos[index].date;
                        break;
                    case "sender":
                        messageTransform[j].GetComponent<Text>().text = "发件人 : " + testInfos[index].sender;
                        break;
                    case "close":
                        // The per-row close button deletes that row's mail directly, without
                        // changing the selection first.
                        messageTransform[j].GetComponent<Button>().onClick.AddListener(() => { onClickMailDelete(index); });
                        break;
                }
            }
        }
    }
    /// <summary>
    /// 点击邮件
    /// </summary>
    private void onClickMailSelect(int tag)
    {
        //删除信件的附件
        RectTransform[] daleteRect = m_ItemLayout.GetComponentsInChildren<RectTransform>();
        // The attachment row is cleared before the new mail's fields are filled; RefreshView
        // clears it again before adding the icons.
        for (int i = 0; i < daleteRect.Length; i++)
        {
            if (daleteRect[i].name != "m_itemLayout")
            {
                GameObject.Destroy(daleteRect[i].gameObject);
            }
        }
        MyDebug.Log(tag);
        // The selection must be stored before RefreshView, which reads it to choose the highlight
        // and the attachments.
        ControlsBase<MailControls>.Instance.setSelectTag(tag);
        m_Sender.text = "发件人: " + testInfos[tag].sender;
        m_Content.text = testInfos[tag].content;
        m_Time.text = testInfos[tag].date;
        RefreshView();
        // A read request goes to the server for the chosen mail each time it is selected,
        // including reselection.
        RequestMailReadMsg msg = new RequestMailReadMsg();
        msg.setInfo(testInfos[tag].id);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }

    /// <summary>
    /// 点击领取
    /// </summary>
    private void onClickGetItem(int tag)
    {
        RequestMailReceiveMsg msg = new RequestMailReceiveMsg();
        // Asks the server to claim the selected mail's attachments; MailReceiveCallback handles
        // the reply.
        msg.setInfo(testInfos[tag].id);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }

    /// <summary>
    /// 点击删除邮件
    /// </summary>
    private void onClickMailDelete(int tag)
    {
        // Only asks the server to delete; the local list entry is removed later in
        // MailDelectCallback, using the index MailControls reports.
        RequestMailDelectMsg msg = new RequestMailDelectMsg();
        msg.setInfo(testInfos[tag].id);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }
    /// <summary>
    /// 点击活动详情
    /// </summary>
    private void onClickMailDetail(int tag)
    {
        // Sends the user info request before the mail view is closed.
        onClickClose();
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/Duobao/DuobaoHall");
        // The callback runs 0.2 seconds later, after this object has been destroyed below; the
        // lambda keeps its own references to testInfos and tag, so the record page still receives
        // the mail type.
        DOTween.Sequence().AppendInterval(0.2f).AppendCallback(() =>
           {
               GameObject covers = null;
               // The record page is parented under Game_Dialog during a game scene and under
               // SecPageCanvas elsewhere; if that object is not found, nothing is created.
               if (Util.Singleton<SceneManager>.Instance.SceneTag == (int)ScenesTag.Game)
               {
                   covers = GameObject.Find("Game_Dialog");
               }
               else
               {
                   covers = GameObject.Find("SecPageCanvas");
               }
               if (covers != null)
               {
                   GameObject obj = GameObject.Instantiate(ResourcesLoad.Load("Prefab/Duobao/DuobaoRecord"), Vector3.zero, Quaternion.identity) as GameObject;
                   covers.SetActive(true);
                   obj.SetActive(true);
                   obj.transform.SetParent(covers.transform, false);
                   obj.GetComponent<DuobaoRecordViews>().m_GotoTag = testInfos[tag].type;
               }
           });
        Destroy(this.gameObject);
    }

    /// <summary>
    /// 删除消息成功回调
    /// </summary>
    private void MailDelectCallback()
    {
        MyDebug.Log(ControlsBase<MailControls>.Instance.getMailDelectTag());
        // Removes by the index MailControls gives for the deleted mail, then resets the selection
        // to the first mail and redraws, or shows the empty state if none are left.
        testInfos.RemoveAt(ControlsBase<MailControls>.Instance.getMailDelectTag());
        ControlsBase<MailControls>.Instance.setSelectTag(0);
        InitViews();
    }

    /// <summary>
    /// 领取奖励成功回调
    /// </summary>
    private void MailReceiveCallback()
    {
        // The reward string is read before it is cleared at the end, so the dialog and the
        // item-get event both receive the claimed rewards.
        ControlsBase<HallControl>.Instance.PopRewardDialog(testInfos[ControlsBase<MailControls>.Instance.getMailReceiveTag()].item, "恭喜您成功领取邮件。", null);
        //获得物品触发事件
        Engine.EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), testInfos[ControlsBase<MailControls>.Instance.getMailReceiveTag()].item);
        //刷新UI对覆盖UI上图片
        Engine.EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), null);
        // Clearing the string marks the attachment as claimed, so the next RefreshView for this
        // mail hides the Get button and shows no icons.
        testInfos[ControlsBase<MailControls>.Instance.getMailReceiveTag()].item = string.Empty;
    }

    /// <summary>
    /// 是否有邮件
    /// </summary>
    private void setUiState(bool state)
    {
        // The passed flag is not read; every call hides both panels and shows the tip.
        transform.Find("m_backgound").Find("m_left").gameObject.SetActive(false);
        transform.Find("m_backgound").Find("m_right").gameObject.SetActive(false);
        transform.Find("m_backgound").Find("tip").gameObject.SetActive(true);
    }

    public string GetTittleStr(string str)
    {
        // Returns a sprite path prefix chosen by the mail's title; callers append "h" or "l".
        // Unrecognised titles fall back to the default prefix.
        string tittlestr = "Texture/UI_image/mail/yx_wenzi2_";
        if (str == "服务器补偿")
        {
            tittlestr = "Texture/UI_image/mail/yx_wenzi2_";
        }
        else if (str == "登录送豪礼")
        {
            tittlestr = "Texture/UI_image/mail/yx_wenzi_";
        }
        else if (str == "恭喜中奖")
        {
            tittlestr = "Texture/UI_image/mail/yx_gongxizhongjiang_";
        }
        else if (str == "夺宝消息")
        {
            tittlestr = "Texture/UI_image/mail/yx_duobaoxiaoxi_";
        }
        else if (str == "系统消息")
        {
            tittlestr = "Texture/UI_image/mail/yx_xitongxiaoxi_";
        }
        return tittlestr;
    }

    public void onClickClose()
    {
        // Requests the user's info from the server; onClickMailDetail calls this before it leaves
        // the view.
        RequestUserInfosMsg msg = new RequestUserInfosMsg();
        msg.setInfo(0);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }
}
