/*
 * Keeps the shopping_mall_joining_toc entries from an m_1402_toc message: setData casts the object
 * and refills the list through setJoiningList, and getJoiningList returns that same stored
 * instance.
 */
using MyProto;
using System.Collections.Generic;

public class ResponseDuobaoJoiningMsg : ResponseMsgBase
{
    private List<shopping_mall_joining_toc> v_joining_list;

    public ResponseDuobaoJoiningMsg()
    {
        v_joining_list = new List<shopping_mall_joining_toc>();
    }

    public void setJoiningList(List<shopping_mall_joining_toc> list)
    {
        // Clearing first makes each call replace the earlier entries instead of adding to them.
        v_joining_list.Clear();
        foreach (shopping_mall_joining_toc info in list)
        {
            v_joining_list.Add(info);
        }
    }

    public List<shopping_mall_joining_toc> getJoiningList()
    {
        return v_joining_list;
    }

    public override void setData(object obj)
    {
        m_1402_toc msg = (m_1402_toc)obj;

        setJoiningList(msg.v_joining_list);
    }
}
