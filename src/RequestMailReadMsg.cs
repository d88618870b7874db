/*
 * Builds the action-751 request for one mail, holding mail_index as a long; setInfo stores it and
 * setData copies it into a new m_751_tos.
 */
using MyProto;

public class RequestMailReadMsg : RequestMsgBase
{
    private long mail_index;
    public RequestMailReadMsg()
    {
        mail_index = 0;
        setActionId(751);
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
        MyProto.m_751_tos data = new MyProto.m_751_tos();
        data.mail_index = mail_index;
        setData(data);
    }
}
