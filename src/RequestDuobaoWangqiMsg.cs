/*
 * Builds the action-1421 request; setShangpinId stores into prop_id, which setData copies into a
 * new m_1421_tos under the same name.
 */
using MyProto;

public class RequestDuobaoWangqiMsg : RequestMsgBase
{
    private int prop_id;
    public RequestDuobaoWangqiMsg()
    {
        prop_id = 0;
        setActionId(1421);
    }

    public void setShangpinId(int id)
    {
        prop_id = id;
    }

    public int getShangpinId()
    {
        return prop_id;
    }

    public void setData()
    {
        MyProto.m_1421_tos data = new MyProto.m_1421_tos();
        data.prop_id = prop_id;
        setData(data);
    }
}
