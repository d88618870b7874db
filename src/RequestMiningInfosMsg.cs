/*
 * Builds the action-769 request, sending info (0 by default, set through setInfo) in a new
 * m_769_tos when setData runs.
 */
using MyProto;

public class RequestMiningInfosMsg : RequestMsgBase
{
    private int info;
    public RequestMiningInfosMsg()
    {
        info = 0;
        setActionId(769);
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
        MyProto.m_769_tos data = new MyProto.m_769_tos();
        data.info = info;
        setData(data);
    }
}
