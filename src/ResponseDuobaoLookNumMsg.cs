/*
 * Keeps the shopping_mall_join_info_toc entries from an m_1415_toc message; setData casts the
 * object and copies its v_join_info_list in through setLookNumList.
 */
using MyProto;
using System.Collections.Generic;

public class ResponseDuobaoLookNumMsg : ResponseMsgBase
{
    private List<shopping_mall_join_info_toc> v_join_info_list;

    public ResponseDuobaoLookNumMsg()
    {
        v_join_info_list = new List<shopping_mall_join_info_toc>();
    }

    public void setLookNumList(List<shopping_mall_join_info_toc> list)
    {
        v_join_info_list.Clear();
        foreach (shopping_mall_join_info_toc info in list)
        {
            v_join_info_list.Add(info);
        }
    }

    /// <summary>
    /// Returns the stored list itself, not a copy, so changes a caller makes to it stay in this
    /// object.
    /// </summary>
    public List<shopping_mall_join_info_toc> getLookNumList()
    {
        return v_join_info_list;
    }

    public override void setData(object obj)
    {
        m_1415_toc msg = (m_1415_toc)obj;

        setLookNumList(msg.v_join_info_list);
    }
}
