/*
 * Wraps a heartbeat reply that holds one long value, read and written through setInfo and getInfo.
 * setData takes the message as m_40_toc, and the cast throws InvalidCastException if it is another
 * type.
 */
using UnityEngine;

using MyProto;

public class ResponseHeartbeatMsg : ResponseMsgBase
{
    //返回的信息
    private long info;

    public ResponseHeartbeatMsg()
    {
        info = 0;
    }

    public void setInfo(long num)
    {
        info = num;
    }

    public long getInfo()
    {
        return info;
    }

    public override void setData(object obj)
    {
        m_40_toc proto = (m_40_toc)obj;
    }
}
