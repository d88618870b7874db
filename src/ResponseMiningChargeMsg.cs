/*
 * Holds the result of the charge mining request. setData casts the received object to
 * MyProto.m_770_toc, copies the success flag and failure fields, and takes the message's
 * sign_in_prop list of goods.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ResponseMiningChargeMsg : ResponseMsgBase
{
    private bool is_succ;
    private int fail_index;
    private string fail_reason;

    /// <summary>
    /// Reached through getPropGoodsInfoTocList and setPropGoodsInfoTocList even though the field
    /// name differs.
    /// </summary>
    private List<MyProto.prop_goods_info_toc> sign_in_prop;

    public ResponseMiningChargeMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;

        sign_in_prop = new List<MyProto.prop_goods_info_toc>();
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
        // This appends, so repeated calls with the same goods add duplicates. A null argument
        // makes foreach throw NullReferenceException.
        foreach (var tmpInfo in propList)
        {
            sign_in_prop.Add(tmpInfo);
        }
    }

    public List<MyProto.prop_goods_info_toc> getPropGoodsInfoTocList()
    {
        return sign_in_prop;
    }

    public override void setData(System.Object obj)
    {
        MyProto.m_770_toc msg = (MyProto.m_770_toc) obj;
        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;
        // This replaces the constructor's list with the message's own list reference.
        sign_in_prop = msg.sign_in_prop;
    }
}
