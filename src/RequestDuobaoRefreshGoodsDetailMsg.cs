/*
 * Builds the action-1413 request; setData sends shangpin_id as the prop_id field of a new
 * m_1413_tos, mirroring RequestDuobaoGoodsDetailMsg, which sends the same field under id 1408.
 */
using MyProto;

public class RequestDuobaoRefreshGoodsDetailMsg : RequestMsgBase 
{
    private int shangpin_id;
    public RequestDuobaoRefreshGoodsDetailMsg()
    {
        shangpin_id = 0;
        setActionId(1413);
    }

    public void setShangpinId(int id)
    {
        shangpin_id = id;
    }

    public int getShangpinId()
    {
        return shangpin_id;
    }

    public void setData()
    {
        MyProto.m_1413_tos data = new MyProto.m_1413_tos();
        data.prop_id = shangpin_id;
        setData(data);
    }
}
