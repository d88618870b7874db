/*
 * Gathers the prop goods entries of an m_762_toc payload. setData hands the payload's list to
 * setPropList, which appends each entry to the list made in the constructor.
 */
using System.Collections.Generic;

public class ResponseUnlockRewardMsg : ResponseMsgBase
{
    private List<MyProto.prop_goods_info_toc> prop_list;

    public ResponseUnlockRewardMsg()
    {
        this.prop_list = new List<MyProto.prop_goods_info_toc>();
    }

    /// <summary>
    /// Repeated calls accumulate entries, and a null list throws in the foreach.
    /// </summary>
    public void setPropList(List<MyProto.prop_goods_info_toc> list)
    {
        foreach (MyProto.prop_goods_info_toc info in list)
        {
            this.prop_list.Add(info);
        }
    }

    public List<MyProto.prop_goods_info_toc> getPropList()
    {
        return this.prop_list;
    }

    public override void setData(object obj)
    {
        MyProto.m_762_toc data = (MyProto.m_762_toc)obj;
        this.setPropList(data.prop_list);
    }
}
