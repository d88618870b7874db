/*
 * Builds the action-749 request for one mail, holding mail_index as a long; setInfo stores it and
 * setData copies it into a new m_749_tos.
 */
using MyProto;

public class RequestMailDelectMsg : RequestMsgBase
{
    private long mail_index;
    public RequestMailDelectMsg()
    {
        mail_index = 0;
        setActionId(749);
    }

    public void setInfo(long mail_index)
    {
        this.mail_index = mail_index;
    }

    public long getInfo()
    {
        return mail_index;
    }

    public void setData()
    {
        MyProto.m_749_tos data = new MyProto.m_749_tos();
        data.mail_index = mail_index;
        setData(data);
    }
}
