/*
 * Builds the action-1415 request from duobao_no and prop_id, both zero by default; setData copies
 * them into a new m_1415_tos.
 */
using MyProto;

public class RequestDuobaoLookNumMsg : RequestMsgBase
{
    private long duobao_no;
    private int prop_id;
    public RequestDuobaoLookNumMsg()
    {
        duobao_no = 0;
        prop_id = 0;
        setActionId(1415);
    }

    public void setDuobaoNo(long no)
    {
        duobao_no = no;
    }

    public long getDuobaoNo()
    {
        return duobao_no;
    }

    /// <summary>
    /// The id passed here is stored in prop_id and sent under that name.
    /// </summary>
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
        MyProto.m_1415_tos data = new MyProto.m_1415_tos();
        data.duobao_no = duobao_no;
        data.prop_id = prop_id;
        setData(data);
    }
}
