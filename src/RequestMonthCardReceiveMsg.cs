/*
 * Builds the action-738 request; getInfo(int) stores info, setInfo() returns it, and setData sends
 * it in a new m_738_tos.
 */
using MyProto;

public class RequestMonthCardReceiveMsg : RequestMsgBase
{
    private int info;
    public RequestMonthCardReceiveMsg()
    {
        info = 0;
        setActionId(738);
    }

    public void getInfo(int info)
    {
        this.info = info;
    }

    public int setInfo()
    {
        return info;
    }

    public void setData()
    {
        MyProto.m_738_tos data = new MyProto.m_738_tos();
        data.info = info;
        setData(data);
    }
}
