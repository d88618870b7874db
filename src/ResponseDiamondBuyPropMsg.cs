/*
 * Holds the result of buying props with diamonds: a success flag, a failure code and text, and the
 * list of props gained. Unlike the backpack reply, this class does not copy entries into its own
 * list. setData and setPropGoodsInfoToc both store the list reference they are given.
 */
using System.Collections.Generic;

public class ResponseDiamondBuyPropMsg : ResponseMsgBase
{
    private bool is_succ;//操作是否成功
    private int fail_index;//失败原因
    private string fail_reason;//错误原因
    private List<MyProto.prop_goods_info_toc> prop;//获得的道具信息 

    public ResponseDiamondBuyPropMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;
        // This empty list is only a default and is discarded as soon as another list is assigned.
        prop = new List<MyProto.prop_goods_info_toc>();
    }

    //操作是否成功
    public void setIsSucc(bool isSucc)
    {
        is_succ = isSucc;
    }

    //操作是否成功
    public bool getIsSucc()
    {
        return is_succ;
    }

    //失败原因
    public void setFailIndex(int failIndex)
    {
        fail_index = failIndex;
    }

    //失败原因
    public int getFailIndex()
    {
        return fail_index;
    }

    //错误原因
    public void setFailReason(string failReason)
    {
        fail_reason = failReason;
    }

    //错误原因
    public string getFailReason()
    {
        return fail_reason;
    }

    //获得的道具信息 
    public void setPropGoodsInfoToc(List<MyProto.prop_goods_info_toc> prop)
    {
        // Keeps the caller's list object, so later edits to that list show here. Passing null
        // makes getPropGoodsInfoToc return null.
        this.prop = prop;
    }

    //获得的道具信息 
    public List<MyProto.prop_goods_info_toc> getPropGoodsInfoToc()
    {
        return prop;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       MyProto.m_700_toc m_700_toc = (MyProto.m_700_toc)obj;
       is_succ = m_700_toc.is_succ;
       fail_index = m_700_toc.fail_index;
       fail_reason = m_700_toc.fail_reason;
       prop = m_700_toc.prop;
    }
}
