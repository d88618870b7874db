/*
 * Builds the action-768 request, sending info (0 by default, set through setInfo) in a new
 * m_768_tos when setData runs.
 */
using MyProto;

public class RequestMiningFreeMsg : RequestMsgBase
{
    private int info;
    public RequestMiningFreeMsg()
    {
        info = 0;
        setActionId(768);
    }

    public void setInfo(int info)
    {
        this.info = info;
    }

    public int getInfo()
    {
        return info;
    }

    public void setData()
    {
        MyProto.m_768_tos data = new MyProto.m_768_tos();
        data.info = info;
        setData(data);
    }
}
