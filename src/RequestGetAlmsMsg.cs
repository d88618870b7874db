/*
 * Builds the action-779 request, sending info (0 by default, set through setInfo) in a new
 * m_779_tos created by setData.
 */
using MyProto;

public class RequestGetAlmsMsg : RequestMsgBase
{
    private int info;
    public RequestGetAlmsMsg()
    {
        info = 0;
        setActionId(779);
    }

    public void setInfo(int id)
    {
        info = id;
    }

    public int getInfo()
    {
        return info;
    }

    public void setData()
    {
        MyProto.m_779_tos data = new MyProto.m_779_tos();
        data.info = info;
        setData(data);
    }
}
