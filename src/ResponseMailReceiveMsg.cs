/*
 * Holds the reply to claiming a mail's goods. setData casts the received object to
 * MyProto.m_750_toc and copies the success flag, the failure index and text, the mail index and
 * the list of goods received.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ResponseMailReceiveMsg : ResponseMsgBase
{
    private bool is_succ;
    private int fail_index;
    private string fail_reason;

    private long mail_index;
    /// <summary>
    /// setData replaces this with the message's list, but setPropGoodsInfoTocList only appends to
    /// it.
    /// </summary>
    private List<MyProto.prop_goods_info_toc> prop_list;

    public ResponseMailReceiveMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;
        mail_index = 0;
        prop_list = new List<MyProto.prop_goods_info_toc>();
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

    public void setPropGoodsInfoTocList(List<MyProto.prop_goods_info_toc> propList)
    {
        // Appending keeps prior entries, so 2 goods and then 1 more gives 3. A null argument makes
        // foreach throw NullReferenceException.
        foreach (var tmpInfo in propList)
        {
            prop_list.Add(tmpInfo);
        }
    }

    public List<MyProto.prop_goods_info_toc> getPropGoodsInfoTocList()
    {
        return prop_list;
    }

    public override void setData(System.Object obj)
    {
        MyProto.m_750_toc msg = (MyProto.m_750_toc) obj;
        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;
        mail_index = msg.mail_index;
        // The list reference is taken as is, so the same List object is shared with the message
        // and the constructor's empty list is dropped.
        prop_list = msg.prop_list;
    }
}
