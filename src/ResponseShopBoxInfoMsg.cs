/*
 * Collects the treasure box entries of an m_542_toc payload into a list that starts empty, passing
 * the payload's list to setList.
 */
using System.Collections.Generic;

public class ResponseShopBoxInfoMsg : ResponseMsgBase
{
    private List<MyProto.terasure_box_toc> terasure_box_list;

    public ResponseShopBoxInfoMsg()
    {
        this.terasure_box_list = new List<MyProto.terasure_box_toc>();
    }

    /// <summary>
    /// Appends rather than replaces, so a second call adds its entries after the first, and a null
    /// list throws in the foreach.
    /// </summary>
    public void setList(List<MyProto.terasure_box_toc> list)
    {
        foreach (MyProto.terasure_box_toc info in list)
        {
            this.terasure_box_list.Add(info);
        }
    }
    public List<MyProto.terasure_box_toc> getList()
    {
        return this.terasure_box_list;
    }

    public override void setData(object obj)
    {
        MyProto.m_542_toc data = (MyProto.m_542_toc)obj;
        this.setList(data.terasure_box_list);
    }
}
