/*
 * Holds a backpack reply: a success flag, a failure code and text, and a list of prop entries.
 * setData copies the scalars from an m_590_toc message and then passes its prop_list to
 * setPropList. That call adds the entry references to a list this object creates once and keeps.
 */
using System.Collections.Generic;

public class ResponseBackpackInfoMsg : ResponseMsgBase
{
    private bool is_succ;//操作是否成功
    private int fail_index;//失败原因
    private string fail_reason;//错误原因
    private List<MyProto.prop_goods_info_toc> prop_list;//道具 

    public ResponseBackpackInfoMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;
        // The list is created once and never replaced, so a reference obtained from getPropList
        // stays current across later setData calls.
        prop_list = new List<MyProto.prop_goods_info_toc>();
    }

    //操作是否成功
    public void setIsSucc(bool isSuc)
    {
        is_succ = isSuc;
    }

    //操作是否成功
    public bool getIsSucc()
    {
        return is_succ;
    }

    //失败原因
    public void setFailIndex(int index)
    {
        fail_index = index;
    }

    //失败原因
    public int getFailIndex()
    {
        return fail_index;
    }

    //错误原因
    public void setFailReason(string str)
    {
        fail_reason = str;
    }

    //错误原因
    public string getFailReason()
    {
        return fail_reason;
    }

    //添加道具 
    public void setPropList(List<MyProto.prop_goods_info_toc> list)
    {
        // Appends without clearing, so filling the same instance twice leaves both batches in the
        // list. A null argument throws NullReferenceException in the foreach.
        foreach (MyProto.prop_goods_info_toc v in list)
        {
            prop_list.Add(v);
        }
    }

    //添加道具 
    public List<MyProto.prop_goods_info_toc> getPropList()
    {
        // Returns the internal list itself, so a caller's edits change this object's contents.
        return prop_list;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       MyProto.m_590_toc m_590_toc = (MyProto.m_590_toc)obj;
       is_succ = m_590_toc.is_succ;
       fail_index = m_590_toc.fail_index;
       fail_reason = m_590_toc.fail_reason;
       setPropList(m_590_toc.prop_list);
    }
}
