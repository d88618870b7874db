/*
 * Keeps the shopping_mall_award_results_toc entries from an m_1403_toc message; setData casts the
 * object and passes v_award_results_list to setAwardResultsList.
 */
using MyProto;
using System.Collections.Generic;

public class ResponseDuobaoLotteryResultmsg : ResponseMsgBase
{
    private List<shopping_mall_award_results_toc> v_award_results_list;

    public ResponseDuobaoLotteryResultmsg()
    {
        v_award_results_list = new List<shopping_mall_award_results_toc>();
    }

    public void setAwardResultsList(List<shopping_mall_award_results_toc> list)
    {
        // The list is emptied and refilled item by item, so the field stays a separate instance
        // from the argument; a null argument throws when the loop starts.
        v_award_results_list.Clear();
        foreach (shopping_mall_award_results_toc info in list)
        {
            v_award_results_list.Add(info);
        }
    }

    public List<shopping_mall_award_results_toc> getAwardResultsList()
    {
        return v_award_results_list;
    }

    public override void setData(object obj)
    {
        m_1403_toc msg = (m_1403_toc)obj;

        setAwardResultsList(msg.v_award_results_list);
    }
}
