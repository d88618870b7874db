/*
 * Holds the result of an m_680_toc message: success flag, failure index and text, and a
 * prop_goods_info_toc list, all copied in by setData after casting the object.
 */
using MyProto;
using System.Collections.Generic;

public class ResponseEquipmentBuyMsg : ResponseMsgBase
{
    /// 操作是否成功。
    private bool is_succ;

    /// 失败原因索引。
    private int fail_index;

    /// 失败原因文字.
    private string fail_reason;

    private List<prop_goods_info_toc> prop_list;
    
    public ResponseEquipmentBuyMsg()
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
    /// Assigns the caller's list directly, so later changes to that list show through
    /// getPropGoodsInfoToc; a null argument is stored as null.
    /// </summary>
    public void setPropGoodsInfoToc(List<prop_goods_info_toc> prop)
    {
        prop_list = prop;
    }

    public List<prop_goods_info_toc> getPropGoodsInfoToc()
    {
        return prop_list;
    }

    public override void setData(object obj)
    {
        // Any other type throws InvalidCastException before any field changes.
        m_680_toc msg = (m_680_toc)obj;

        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;
        prop_list = msg.prop_list;
    }
}
