/*
 * Builds the action-735 request; getInfo(int) stores info, setInfo() returns it, and setData sends
 * it in a new m_735_tos.
 */
using MyProto;

public class RequestMonthCardBuyMsg : RequestMsgBase
{
    private int info;
    public RequestMonthCardBuyMsg()
    {
        info = 0;
        setActionId(735);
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
        MyProto.m_735_tos data = new MyProto.m_735_tos();
        data.info = info;
        setData(data);
    }
}
