/*
 * Holds the result of an m_710_toc message: success flag, failure index and text, and a
 * prop_goods_info_toc list. setData casts the object and copies each field, sharing the message's
 * list instance.
 */
using MyProto;
using System.Collections.Generic;

public class ResponseFirstChargeMsg : ResponseMsgBase
{
    /// 操作是否成功。
    private bool is_succ;
    
    /// 失败原因索引。
    private int fail_index;

	private string fail_reason;

    private List<prop_goods_info_toc> prop_list;

    public ResponseFirstChargeMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;

        prop_list = new List<prop_goods_info_toc>();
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

    /// <summary>
    /// Appends without clearing, so calling it twice keeps both batches; setData instead replaces
    /// the whole list reference.
    /// </summary>
    public void setPropGoodsInfoTocList(List<prop_goods_info_toc> propList)
    {
        foreach (prop_goods_info_toc prop in propList)
        {
            prop_list.Add(prop);
        }
    }

    public List<prop_goods_info_toc> getPropGoodsInfoTocList()
    {
        return prop_list;
    }

    public override void setData(object obj)
    {
        // Any other type throws InvalidCastException here; a null obj throws on the first field
        // read, before any field changes.
        m_710_toc msg = (m_710_toc)obj;

        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;

        prop_list = msg.prop_list;
    }
}
