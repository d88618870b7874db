/*
 * Keeps the mail list and mail tags for the hall and reacts to three server events. Init attaches
 * the handlers and creates the Mail model once. A list event stores the list and calls
 * GetMailInfosListCallback. A delete or a receive leads to a new RequestMailInfoMsg, so the list
 * is rebuilt from the server rather than edited here. A receive also shows rewards through
 * HallControl and asks for user infos again.
 */
using Engine;
using MyProto;
using System;
using System.Collections.Generic;

public class MailControls : ControlsBase<MailControls>
{
    private Mail m_MailInfos;

    public delegate void GetMailInfosList();
    /// <summary>
    /// Called without a null check on every list event, so a view must assign it before the list
    /// arrives.
    /// </summary>
    public GetMailInfosList GetMailInfosListCallback;

    public delegate void MailDelect();
    public MailDelect MailDelectCallBack;

    public delegate void MailReceiver();
    public MailReceiver MailReceiveCallBack;

    private bool m_isInit = false;
    
    public void Init()
    {
        // The handlers are attached before the model is created, but both happen in this one call,
        // before any event can reach them.
        if (!m_isInit)
        {
            InitEventListener();
            m_MailInfos = new Mail();
            m_isInit = true;
        }
    }

    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETMAILINFOS.ToString(),new EventsMgr.CommonEvent(onGetMailInfos));
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETMAILDELECT.ToString(), new EventsMgr.CommonEvent(onDelectMail));
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_GETMAILRECEIVER.ToString(), new EventsMgr.CommonEvent(onMailReceive));
    }

    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETMAILINFOS.ToString(), new EventsMgr.CommonEvent(onGetMailInfos));
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETMAILDELECT.ToString(), new EventsMgr.CommonEvent(onDelectMail));
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_GETMAILRECEIVER.ToString(), new EventsMgr.CommonEvent(onMailReceive));
    }

    private void onGetMailInfos(object data)
    {
        // The stored list is the payload object itself, so the model holds that same List
        // instance.
        List<mail_info> list = (List<mail_info>)data;
        setMailList(list);
        GetMailInfosListCallback();
    }

    private void onDelectMail(object data)
    {
        // The payload must be a boxed long; Convert.ToInt32 throws OverflowException for values
        // outside the int range.
        long result = (long)data;
        setMailDelectTag(Convert.ToInt32(result));
        // A new list request follows each delete, so the next list event replaces the stored mail
        // list.
        RequestMailInfoMsg mailMsg = new RequestMailInfoMsg();
        mailMsg.setData();
        NetworkMsgManager.Instance.sendMsg(mailMsg);
    }

    private void onMailReceive(object data)
    {
        ResponseMailReceiveMsg receiveMsg = (ResponseMailReceiveMsg)data;
        // An empty or null reward string skips both the popup and the HALL_ITEM_GET event, but the
        // two requests below are still sent.
        string reward = ControlsBase<ItemControls>.Instance.getRewardsInfoStr(receiveMsg.getPropGoodsInfoTocList());
        if (!string.IsNullOrEmpty(reward))
        {
            // No null check on PopRewardDialog, so HallControl must have it assigned by its view.
            ControlsBase<HallControl>.Instance.PopRewardDialog(reward, string.Empty);
            EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), reward);
        }

        RequestMailInfoMsg mailMsg = new RequestMailInfoMsg();
        mailMsg.setData();
        NetworkMsgManager.Instance.sendMsg(mailMsg);

        RequestUserInfosMsg userInfo = new RequestUserInfosMsg();
        // The request carries 0 set through setInfo before setData.
        userInfo.setInfo(0);
        userInfo.setData();
        NetworkMsgManager.Instance.sendMsg(userInfo);
    }


    public int getSelectTag()
    {
        return m_MailInfos.SelectTag;
    }


    public void setSelectTag(int tag)
    {
        m_MailInfos.SelectTag = tag;
    }
    public void setMailList(List<mail_info> mail_list)
    {
        m_MailInfos.Mail_list = mail_list;
    }
    public List<mail_info> GetMailList()
    {
        return m_MailInfos.Mail_list;
    }

    public int getMailDelectTag()
    {
        return m_MailInfos.DelecctTag;
    }
    public void setMailDelectTag(int tag)
    {
        m_MailInfos.DelecctTag = tag;
    }

    public int getMailReceiveTag()
    {
        return m_MailInfos.ReceiveTag;
    }
    public void setMailReceiveTag(int tag)
    {
        m_MailInfos.ReceiveTag = tag;
    }
}
