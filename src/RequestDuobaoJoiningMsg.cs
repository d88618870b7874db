/*
 * Builds the action-1402 request, whose m_1402_tos payload has no fields set here.
 */
using MyProto;

public class RequestDuobaoJoiningMsg : RequestMsgBase
{
    public RequestDuobaoJoiningMsg()
    {
        setActionId(1402);
    }

    public void setData()
    {
        MyProto.m_1402_tos data = new MyProto.m_1402_tos();
        setData(data);
    }
}
