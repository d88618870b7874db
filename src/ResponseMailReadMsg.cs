/*
 * Holds the reply to marking a mail as read. setData casts the received object to
 * MyProto.m_751_toc and copies the success flag, the failure index and text, and the mail index.
 */
using System;
using UnityEngine;

public class ResponseMailReadMsg : ResponseMsgBase
{
    private bool is_succ;
    private int fail_index;
    private string fail_reason;

    /// <summary>
    /// Stays 0 until setData or setMailIndex assigns it.
    /// </summary>
    private long mail_index;

    public ResponseMailReadMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;
        mail_index = 0;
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

    public void setMailIndex(long mailIndex)
    {
        mail_index = mailIndex;
    }

    public long getMailIndex()
    {
        return mail_index;
    }

    public override void setData(System.Object obj)
    {
        // A different object type makes this cast throw InvalidCastException. Every field is then
        // overwritten, replacing any values the setters stored.
        MyProto.m_751_toc msg = (MyProto.m_751_toc) obj;
        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;
        mail_index = msg.mail_index;
    }
}
