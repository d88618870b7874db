/*
 * Keeps shopping_mall_award_results_toc entries from an m_1421_toc message, reading its
 * v_award_results_list field into the local v_win_award_results_list through
 * setWinAwardResultsList.
 */
using MyProto;
using System.Collections.Generic;

public class ResponseDuobaoWangqiMsg : ResponseMsgBase
{
    private List<shopping_mall_award_results_toc> v_win_award_results_list;

    public ResponseDuobaoWangqiMsg()
    {
        v_win_award_results_list = new List<shopping_mall_award_results_toc>();
    }

    public void setWinAwardResultsList(List<shopping_mall_award_results_toc> list)
    {
        // Emptied first so the list holds only the latest message's entries.
        v_win_award_results_list.Clear();
        foreach (shopping_mall_award_results_toc info in list)
        {
            v_win_award_results_list.Add(info);
        }
    }

    /// <summary>
    /// Returns the stored list itself, not a copy.
    /// </summary>
    public List<shopping_mall_award_results_toc> getWinAwardResultsList()
    {
        return v_win_award_results_list;
    }

    public override void setData(object obj)
    {
        m_1421_toc msg = (m_1421_toc)obj;

        setWinAwardResultsList(msg.v_award_results_list);
    }
}
