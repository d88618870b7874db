/// <summary>
/// Carries the server's answer on room entry: a numeric reason code and a reason text. They start
/// as 0 and an empty string until setData copies both from an m_786_toc message.
/// </summary>
public class ResponseCanEnterRoomMsg : ResponseMsgBase
{
    private int reason_index;//不让进入的原因给客户端
    private string reason_str;//不让进入的原因给客户端

    public ResponseCanEnterRoomMsg()
    {
        reason_index = 0;
        // The empty default means getReasonStr returns no null before data arrives.
        reason_str = string.Empty;
    }

    //不让进入的原因给客户端
    public void setReasonIndex(int index)
    {
        reason_index = index;
    }

    //不让进入的原因给客户端
    public int getReasonIndex()
    {
        return reason_index;
    }

    //不让进入的原因给客户端
    public void setReasonStr(string str)
    {
        reason_str = str;
    }

    //不让进入的原因给客户端
    public string getReasonStr()
    {
        return reason_str;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       MyProto.m_786_toc m_786_toc = (MyProto.m_786_toc)obj;
       reason_index = m_786_toc.reason_index;
       reason_str = m_786_toc.reason_str;
    }
}
