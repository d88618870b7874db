/*
 * Builds the action-764 request, sending nick (an empty string until setNick is called) in a new
 * m_764_tos created by setData.
 */
using MyProto;

public class RequestNameChangeMsg : RequestMsgBase
{
    private string nick;
    public RequestNameChangeMsg()
    {
        nick = string.Empty;
        setActionId(764);
    }

    public void setNick(string name)
    {
        nick = name;
    }

    public string getNick()
    {
        return nick;
    }

    public void setData()
    {
        MyProto.m_764_tos data = new MyProto.m_764_tos();
        data.nick = nick;
        setData(data);
    }
}
