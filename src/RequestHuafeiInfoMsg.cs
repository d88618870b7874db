/*
 * Builds the action-760 request, sending info (0 unless setInfo was called) in a new m_760_tos
 * created by setData.
 */
using MyProto;

public class RequestHuafeiInfoMsg : RequestMsgBase
{
    private int info;
    public RequestHuafeiInfoMsg()
    {
        info = 0;
        setActionId(760);
    }

    public void setInfo(int info)
    {
        this.info = info;
    }

    public int getInfo()
    {
        return info;
    }

    public void setData()
    {
        MyProto.m_760_tos data = new MyProto.m_760_tos();
        data.info = info;
        setData(data);
    }
}
