/*
 * Builds the action-1403 request, storing a new m_1403_tos with no fields set here.
 */
using MyProto;

public class RequestDuobaoLotteryResultMsg : RequestMsgBase
{
    public RequestDuobaoLotteryResultMsg()
    {
        setActionId(1403);
    }

    public void setData()
    {
        MyProto.m_1403_tos data = new MyProto.m_1403_tos();
        setData(data);
    }
}
