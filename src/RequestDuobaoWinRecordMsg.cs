/*
 * Builds the action-1404 request, storing a new m_1404_tos with no fields set here.
 */
using MyProto;

public class RequestDuobaoWinRecordMsg : RequestMsgBase
{
    public RequestDuobaoWinRecordMsg()
    {
        setActionId(1404);
    }

    public void setData()
    {
        MyProto.m_1404_tos data = new MyProto.m_1404_tos();
        setData(data);
    }
}
