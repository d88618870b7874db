/*
 * Holds a login failure reply. setData casts the received object to MyProto.m_262_toc and copies
 * its numeric reason index and reason text, which stay 0 and empty until then.
 */
using System;
using UnityEngine;

// client handle the logined message
public class ResponseLoginFailMsg : ResponseMsgBase
{
    private int fail_reason_index;
    private string fail_reason_str;

    public ResponseLoginFailMsg()
    {
        fail_reason_index = 0;
        fail_reason_str = string.Empty;
    }

    public void setFailReasonIndex(int index)
    {
        fail_reason_index = index;
    }

    public int getFailReasonIndex()
    {
        return fail_reason_index;
    }

    public void setFailReasonStr(string str)
    {
        fail_reason_str = str;
    }

    public string getFailReasonStr()
    {
        return fail_reason_str;
    }

    public override void setData(System.Object obj)
    {
        // Any other object type makes this cast throw InvalidCastException.
        MyProto.m_262_toc msg = (MyProto.m_262_toc) obj;
        fail_reason_index = msg.fail_reason_index;
        fail_reason_str = msg.fail_reason_str;
    }
}
