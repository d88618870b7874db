/*
 * Builds the action-745 request; the value stored by setInfo, 0 by default, is sent as the level
 * field of a new m_745_tos.
 */
using MyProto;

public class RequestLevelGiftReceiveMsg : RequestMsgBase
{
    private int info;
    public RequestLevelGiftReceiveMsg()
    {
        info = 0;
        setActionId(745);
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
        MyProto.m_745_tos data = new MyProto.m_745_tos();
        data.level = info;
        setData(data);
    }
}
