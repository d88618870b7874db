/*
 * Builds the action-750 request for one mail, holding mail_index as a long; setInfo stores it and
 * setData copies it into a new m_750_tos.
 */
using MyProto;

public class RequestMailReceiveMsg : RequestMsgBase
{
    private long mail_index;
    public RequestMailReceiveMsg()
    {
        mail_index = 0;
        setActionId(750);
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
        MyProto.m_750_tos data = new MyProto.m_750_tos();
        data.mail_index = mail_index;
        setData(data);
    }
}
