/*
 * Builds the action-755 request, sending info (0 by default, set through setInfo) in a new
 * m_755_tos when setData runs.
 */
using MyProto;

public class RequestNewTaskCompleteMsg : RequestMsgBase
{
    private int info;
    public RequestNewTaskCompleteMsg()
    {
        info = 0;
        setActionId(755);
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
        MyProto.m_755_tos data = new MyProto.m_755_tos();
        data.info = info;
        setData(data);
    }
}
