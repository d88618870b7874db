/*
 * Keeps shopping_mall_exchange_results_toc entries from an m_1405_toc message; setData casts the
 * object and refills the list via setExchangeResultsList.
 */
using MyProto;
using System.Collections.Generic;

public class ResponseExchangeResultMsg : ResponseMsgBase
{
    private List<shopping_mall_exchange_results_toc> v_exchange_results_list;

    public ResponseExchangeResultMsg()
    {
        v_exchange_results_list = new List<shopping_mall_exchange_results_toc>();
    }

    public void setExchangeResultsList(List<shopping_mall_exchange_results_toc> list)
    {
        // Clearing first makes the list match only the latest message; the field keeps its own
        // instance, separate from the argument.
        v_exchange_results_list.Clear();
        foreach (shopping_mall_exchange_results_toc info in list)
        {
            v_exchange_results_list.Add(info);
        }
    }

    public List<shopping_mall_exchange_results_toc> getExchangeResultsList()
    {
        return v_exchange_results_list;
    }

    public override void setData(object obj)
    {
        m_1405_toc msg = (m_1405_toc)obj;

        setExchangeResultsList(msg.v_exchange_results_list);
    }
}
