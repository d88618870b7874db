/*
 * Holds the exchange record list delivered in an m_1405_toc message.
 */
using System.Collections.Generic;

public class ResponseDuobaoExchangeRecordMsg : ResponseMsgBase
{
    private List<MyProto.shopping_mall_exchange_results_toc> v_exchange_results_list;//兑奖记录列表

    public ResponseDuobaoExchangeRecordMsg()
    {
        v_exchange_results_list = new List<MyProto.shopping_mall_exchange_results_toc>();
    }

    //兑奖记录列表
    public void setExchangeResultsList(List<MyProto.shopping_mall_exchange_results_toc> list)
    {
        // Clear and refill keep one list object while replacing its contents. If the held list
        // itself is passed in, the Clear empties it and the loop adds nothing.
        v_exchange_results_list.Clear();
        foreach (MyProto.shopping_mall_exchange_results_toc v in list)
        {
            v_exchange_results_list.Add(v);
        }
    }

    //兑奖记录列表
    public List<MyProto.shopping_mall_exchange_results_toc> getExchangeResultsList()
    {
        return v_exchange_results_list;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       MyProto.m_1405_toc m_1405_toc = (MyProto.m_1405_toc)obj;
       setExchangeResultsList(m_1405_toc.v_exchange_results_list);
    }
}
