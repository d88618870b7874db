/*
 * Builds the action-770 request, sending info (0 by default, set through setInfo) in a new
 * m_770_tos when setData runs.
 */
using MyProto;

public class RequestMiningChargeMsg : RequestMsgBase
{
    private int info;
    public RequestMiningChargeMsg()
    {
        info = 0;
        setActionId(770);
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
        MyProto.m_770_tos data = new MyProto.m_770_tos();
        data.info = info;
        setData(data);
    }
}
