/*
 * Builds the action-763 request, sending info (0 by default, set through setInfo) in a new
 * m_763_tos when setData runs.
 */
using MyProto;

public class RequestPersonalDataMsg : RequestMsgBase
{
    private int info;
    public RequestPersonalDataMsg()
    {
        info = 0;
        setActionId(763);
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
        MyProto.m_763_tos data = new MyProto.m_763_tos();
        data.info = info;
        setData(data);
    }
}
