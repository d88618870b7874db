/*
 * Builds the action-740 request, sending info (0 by default, set through setInfo) in a new
 * m_740_tos when setData runs.
 */
using MyProto;

public class RequestLevelGiftListMsg : RequestMsgBase
{
    private int info;
    public RequestLevelGiftListMsg()
    {
        info = 0;
        setActionId(740);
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
        MyProto.m_740_tos data = new MyProto.m_740_tos();
        data.info = info;
        setData(data);
    }
}
