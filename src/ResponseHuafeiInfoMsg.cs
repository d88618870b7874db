/*
 * Holds the reply to a Huafei exchange: a success flag, a failure index and reason, and the list
 * of goods that support the exchange. setData copies the three scalar values from an m_760_toc
 * message and appends the goods through setPropList.
 */
using UnityEngine;
using System.Collections.Generic;

using MyProto;

public class ResponseHuafeiInfoMsg : ResponseMsgBase
{
    //是否成功兑换 true 成功 false 失败
    private bool is_succ;
    //下标 如果当前兑换不成功返回索引
    private int fail_index;
    //失败原因
    private string fail_reason;
    //支持话费兑换的物品信息
    private List<prop_goods_info_toc> prop_list;

    public ResponseHuafeiInfoMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;
        // The goods list is created here and is only ever appended to, so getPropList does not
        // return null.
        prop_list = new List<prop_goods_info_toc>();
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

    /// <summary>
    /// Appends each prop_goods_info_toc in order and keeps earlier entries, so filling the object
    /// twice from the same message doubles the list; a null list throws NullReferenceException.
    /// </summary>
    public void setPropList(List<prop_goods_info_toc> list)
    {
        foreach (prop_goods_info_toc tmpValue in list)
        {
            prop_list.Add(tmpValue);
        }
    }

    public List<prop_goods_info_toc> getPropList()
    {
        return prop_list;
    }

    public override void setData(object obj)
    {
        // The cast throws InvalidCastException if obj is not an m_760_toc.
        m_760_toc proto = (m_760_toc)obj;

        is_succ = proto.is_succ;
        fail_index = proto.fail_index;
        fail_reason = proto.fail_reason;
        setPropList(proto.prop_list);
    }
}
