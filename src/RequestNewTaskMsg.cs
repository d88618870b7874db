/*
 * Builds the action-754 request, sending info (0 by default, set through setInfo) in a new
 * m_754_tos created by setData.
 */
using MyProto;

public class RequestNewTaskMsg : RequestMsgBase
{
    private int info;
    public RequestNewTaskMsg()
    {
        info = 0;
        setActionId(754);
    }

    public void setInfo(int num)
    {
        info = num;
    }

    public int getInfo()
    {
        return info;
    }

    public void setData()
    {
        MyProto.m_754_tos data = new MyProto.m_754_tos();
        data.info = info;
        setData(data);
    }
}
