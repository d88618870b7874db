/*
 * Builds the action-520 request; setHallInfo stores ask_hall_info, 0 by default, and setData sends
 * it in a new m_520_tos.
 */
using MyProto;
public class RequestHallMsg : RequestMsgBase
{
    private int ask_hall_info;
    public RequestHallMsg()
    {
        ask_hall_info = 0;
        setActionId(520);

    }

    public void setHallInfo(int type)
    {
        ask_hall_info = type;
    }

    public int getHallInfo()
    {
        return ask_hall_info;
    }

    public void setData()
    {
        MyProto.m_520_tos data = new MyProto.m_520_tos();
        data.ask_hall_info = ask_hall_info;
        setData(data);
    }
}
