/*
 * Builds the action-772 request, sending info (0 by default, set through setInfo) in a new
 * m_772_tos when setData runs.
 */
using MyProto;

public class RequestNoviceGuildMsg : RequestMsgBase
{
    private int info;
    public RequestNoviceGuildMsg()
    {
        info = 0;
        setActionId(772);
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
        MyProto.m_772_tos data = new MyProto.m_772_tos();
        data.info = info;
        setData(data);
    }
}
