/*
 * Wraps the reply to receiving a level gift. setData casts the received object to
 * MyProto.m_745_toc, copies the success flag and the failure index and text, and takes the
 * message's prop_list as the goods received.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ResponseLevelGiftReceiveMsg : ResponseMsgBase
{
    private bool is_succ;
    private int fail_index;
    private string fail_reason;

    private List<MyProto.prop_goods_info_toc> prop_list;

    public ResponseLevelGiftReceiveMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;
        prop_list = new List<MyProto.prop_goods_info_toc>();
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

    public void setPropGoodsInfoTocList(List<MyProto.prop_goods_info_toc> propList)
    {
        // This appends to whatever the list already holds, so 2 goods followed by 1 gives 3. A
        // null argument makes foreach throw NullReferenceException.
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
        MyProto.m_745_toc msg = (MyProto.m_745_toc) obj;
        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;
        // This replaces the constructor's empty list with the message's own list reference, so the
        // getter returns that same List object.
        prop_list = msg.prop_list;
    }
}
