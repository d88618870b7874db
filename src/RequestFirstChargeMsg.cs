/*
 * Builds the action-710 request; getInfo(int) stores info, setInfo() returns it, and setData sends
 * it in a new m_710_tos.
 */
using MyProto;

public class RequestFirstChargeMsg : RequestMsgBase
{
    private int info;
    public RequestFirstChargeMsg()
    {
        info = 0;
        setActionId(710);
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
        MyProto.m_710_tos data = new MyProto.m_710_tos();
        data.info = info;
        setData(data);
    }
}
