/*
 * Holds the result of an m_775_toc message: success flag, failure index and text, and a
 * prop_goods_info_toc list; setData casts the object and copies each field from it.
 */
using System.Collections.Generic;
using MyProto;

public class ResponseEggHitMsg : ResponseMsgBase
{
    /// 操作是否成功。
    private bool is_succ;
    
    /// 失败原因索引。
    private int fail_index;

	private string fail_reason;

    private List<prop_goods_info_toc> prop_list;

    public ResponseEggHitMsg()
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
        // Adds each prop to the end of the current list without clearing it, so earlier entries
        // remain.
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
        m_775_toc msg = (m_775_toc)obj;

        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;

        // Replaces the list reference with the message's list, so the constructor's empty list is
        // dropped and both objects share one instance.
        prop_list = msg.prop_list;
    }
}
