/*
 * Builds the action-748 request, sending info (0 by default, set through setInfo) in a new
 * m_748_tos created by setData.
 */
using MyProto;

public class RequestMailInfoMsg : RequestMsgBase
{
    private int info;
    public RequestMailInfoMsg()
    {
        info = 0;
        setActionId(748);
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
        MyProto.m_748_tos data = new MyProto.m_748_tos();
        data.info = info;
        setData(data);
    }
}
