/*
 * Builds the action-660 request, sending the info int (0 by default, set through setInfo) in a new
 * m_660_tos when setData runs.
 */
using MyProto;
public class RequestEquipmentListMsg : RequestMsgBase
{
    private int info;
    public RequestEquipmentListMsg()
    {
        info = 0;
        setActionId(660);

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
        MyProto.m_660_tos data = new MyProto.m_660_tos();
        data.info = info;
        setData(data);
    }
}
