/*
 * Holds the result of an m_670_toc message: success flag, failure index, failure text and a
 * prop_goods_info_toc list. setData casts the object and copies each field, taking over the
 * message's list reference.
 */
using System.Collections.Generic;
using MyProto;

public class ResponseEquipmentActionMsg : ResponseMsgBase
{
    /// 操作是否成功。
    private bool is_succ;
    
    /// 失败原因索引。
    private int fail_index;

    /// 失败原因文字.
	private string fail_reason;

    private List<prop_goods_info_toc> prop_list;

    public ResponseEquipmentActionMsg()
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
    /// Unlike the append-style list setters in other response classes, this replaces the field with
    /// the caller's list, so both references point at one list.
    /// </summary>
    public void setPropGoodsInfoToc(List<prop_goods_info_toc> prop_list)
    {
        // this. is needed because the parameter has the same name as the field.
        this.prop_list = prop_list;
    }

    public List<prop_goods_info_toc> getPropGoodsInfoToc()
    {
        return prop_list;
    }

    public override void setData(object obj)
    {
        m_670_toc msg = (m_670_toc)obj;

        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;
        prop_list = msg.prop_list;
    }
}
