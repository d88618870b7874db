/*
 * Holds the success flag, failure index and text, and a prop_goods_info_toc list from an m_776_toc
 * message. setData casts the object and assigns every field from it, including the list reference.
 */
using System.Collections.Generic;
using MyProto;

public class ResponseEggBuyHammerMsg : ResponseMsgBase
{
    /// 操作是否成功。
    private bool is_succ;
    
    /// 失败原因索引。
    private int fail_index;

	private string fail_reason;

    private List<prop_goods_info_toc> prop_list;

    public ResponseEggBuyHammerMsg()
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

    public void setPropGoodsInfoTocList(List<prop_goods_info_toc> propList)
    {
        // Appends without clearing, so calling this twice keeps both batches; setData instead
        // swaps in the message's own list.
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
        m_776_toc msg = (m_776_toc)obj;

        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;

        // After this assignment the field and the message share one list instance, so later
        // appends through setPropGoodsInfoTocList also change the message's list.
        prop_list = msg.prop_list;
    }
}
