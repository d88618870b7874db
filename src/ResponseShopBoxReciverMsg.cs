/*
 * Holds the outcome of an m_543_toc payload: a reason index, a reason string and a list of prop
 * goods entries. setData overwrites the index and string. It adds the payload's props through
 * setPropList, so the list grows with each call instead of being reset.
 */
using System.Collections.Generic;

public class ResponseShopBoxReciverMsg : ResponseMsgBase
{
    private int reason_index;
    private string reason_str;
    private List<MyProto.prop_goods_info_toc> prop_list;

    public ResponseShopBoxReciverMsg()
    {
        this.reason_index = 0;
        this.reason_str = string.Empty;
        this.prop_list = new List<MyProto.prop_goods_info_toc>();
    }

    public void setReasonIndex(int isSuc)
    {
        this.reason_index = isSuc;
    }
    public int getReasonIndex()
    {
        return this.reason_index;
    }

    public void setFailReason(string str)
    {
        this.reason_str = str;
    }
    public string getFailReason()
    {
        return this.reason_str;
    }

    /// <summary>
    /// Entries are copied one by one into the existing list, so it stays a separate list object
    /// from the argument. A null argument makes the foreach throw NullReferenceException.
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
        MyProto.m_543_toc data = (MyProto.m_543_toc)obj;
        this.reason_index = data.reason_index;
        this.reason_str = data.reason_str;
        this.setPropList(data.prop_list);
    }
}
