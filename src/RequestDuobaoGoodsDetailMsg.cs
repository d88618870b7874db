/*
 * Builds the action-1408 request: the constructor tags the message with id 1408, and setData
 * copies shangpin_id into a new m_1408_tos as its prop_id field.
 */
using MyProto;

public class RequestDuobaoGoodsDetailMsg : RequestMsgBase
{
    private int shangpin_id;
    public RequestDuobaoGoodsDetailMsg()
    {
        shangpin_id = 0;
        setActionId(1408);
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
        MyProto.m_1408_tos data = new MyProto.m_1408_tos();
        data.prop_id = shangpin_id;
        setData(data);
    }
}
