/*
 * Wraps the level gift list reply. setData casts the received object to MyProto.m_740_toc, copies
 * the success flag and the failure index and text, and takes over the message's level_list as its
 * gift list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ResponseLevelGiftListMsg : ResponseMsgBase
{
    private bool is_succ;
    private int fail_index;
    private string fail_reason;

    private List<MyProto.level_gift_bag> prop_list;

    public ResponseLevelGiftListMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;
        prop_list = new List<MyProto.level_gift_bag>();
    }

    public void setIsSucc(bool isSucc)
    {
        is_succ = isSucc;
    }

    public bool getIsSucc()
    {
        return is_succ;
    }

    public void setFailIndex(int failIndex)
    {
        fail_index = failIndex;
    }

    public int getFailIndex()
    {
        return fail_index;
    }

    public void setFailReason(string failReason)
    {
        fail_reason = failReason;
    }

    public string getFailReason()
    {
        return fail_reason;
    }

    public void setPropGoodsInfoTocList(List<MyProto.level_gift_bag> propList)
    {
        // This appends rather than replaces, so two calls with 3 and then 2 bags leave 5 in the
        // list. A null argument makes foreach throw NullReferenceException.
        foreach (var tmpInfo in propList)
        {
            prop_list.Add(tmpInfo);
        }
    }

    public List<MyProto.level_gift_bag> getPropGoodsInfoTocList()
    {
        return prop_list;
    }

    public override void setData(System.Object obj)
    {
        MyProto.m_740_toc msg = (MyProto.m_740_toc) obj;
        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;
        // This stores the message's own list reference in place of the constructor's list, so
        // later setPropGoodsInfoTocList calls add into that shared list.
        prop_list = msg.level_list;
    }
}
