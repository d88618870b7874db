/*
 * Holds a mailbox listing reply. setData casts the received object to MyProto.m_748_toc, copies
 * the success flag and failure fields, and adds the message's mails to its own list through
 * setMailList.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ResponseMailInfoMsg : ResponseMsgBase
{
    private bool is_succ;
    private int fail_index;
    private string fail_reason;

    private List<MyProto.mail_info> mail_list;

    public ResponseMailInfoMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;
        mail_list = new List<MyProto.mail_info>();
    }

    public void setIsSucc(bool isSuc)
    {
        is_succ = isSuc;
    }

    public bool getIsSucc()
    {
        return is_succ;
    }

    public void setFailIndex(int index)
    {
        fail_index = index;
    }

    public int getFailIndex()
    {
        return fail_index;
    }

    public void setFailReason(string str)
    {
        fail_reason = str;
    }

    public string getFailReason()
    {
        return fail_reason;
    }

    public void setMailList(List<MyProto.mail_info> list)
    {
        // This adds to the existing list and never clears earlier entries.
        foreach (var tmpInfo in list)
        {
            mail_list.Add(tmpInfo);
        }
    }

    public List<MyProto.mail_info> getMailList()
    {
        return mail_list;
    }

    public override void setData(System.Object obj)
    {
        MyProto.m_748_toc msg = (MyProto.m_748_toc) obj;
        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;
        // Unlike the other fields, the mail list is appended to, not replaced. A second setData
        // with 3 mails after one with 2 leaves 5 entries, and a null mail_list makes setMailList
        // throw NullReferenceException.
        setMailList(msg.mail_list);
    }
}
