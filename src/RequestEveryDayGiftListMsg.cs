/*
 * Builds the action-720 request; getInfo(int) stores info, setInfo() returns it, and setData sends
 * it in a new m_720_tos.
 */
using MyProto;

public class RequestEveryDayGiftListMsg : RequestMsgBase
{
    private int info;
    public RequestEveryDayGiftListMsg()
    {
        info = 0;
        setActionId(720);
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
        MyProto.m_720_tos data = new MyProto.m_720_tos();
        data.info = info;
        setData(data);
    }
}
