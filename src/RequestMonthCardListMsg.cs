/*
 * Builds the action-731 request; getInfo(int) stores info, setInfo() returns it, and setData sends
 * it in a new m_731_tos.
 */
using MyProto;

public class RequestMonthCardListMsg : RequestMsgBase
{
    private int info;
    public RequestMonthCardListMsg()
    {
        info = 0;
        setActionId(731);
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
        MyProto.m_731_tos data = new MyProto.m_731_tos();
        data.info = info;
        setData(data);
    }
}
