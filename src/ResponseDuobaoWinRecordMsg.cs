/*
 * Keeps shopping_mall_win_award_results_toc entries from an m_1404_toc message; setData casts the
 * object and refills the list through setWinAwardResultsList, and the getter returns that list.
 */
using MyProto;
using System.Collections.Generic;

public class ResponseDuobaoWinRecordMsg : ResponseMsgBase
{
    private List<shopping_mall_win_award_results_toc> v_win_award_results_list;

    public ResponseDuobaoWinRecordMsg()
    {
        v_win_award_results_list = new List<shopping_mall_win_award_results_toc>();
    }

    public void setWinAwardResultsList(List<shopping_mall_win_award_results_toc> list)
    {
        // Clearing first means a second setData replaces rather than appends; a null argument
        // throws when the loop starts.
        v_win_award_results_list.Clear();
        foreach (shopping_mall_win_award_results_toc info in list)
        {
            v_win_award_results_list.Add(info);
        }
    }

    public List<shopping_mall_win_award_results_toc> getWinAwardResultsList()
    {
        return v_win_award_results_list;
    }

    public override void setData(object obj)
    {
        m_1404_toc msg = (m_1404_toc)obj;

        setWinAwardResultsList(msg.v_win_award_results_list);
    }
}
