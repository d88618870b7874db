/// <summary>
/// Holds an error code and an error message that setData copies from an m_1410_toc message. A new
/// instance reports code 0 and an empty message.
/// </summary>
public class ResponseDuobaoBaoweiMsg : ResponseMsgBase
{
    private int reason_index;//错误类型
    private string reason_str;//错误信息 

    public ResponseDuobaoBaoweiMsg()
    {
        reason_index = 0;
        reason_str = string.Empty;
    }

    //错误类型
    public void setReasonIndex(int index)
    {
        reason_index = index;
    }

    //错误类型
    public int getReasonIndex()
    {
        return reason_index;
    }

    //错误信息 
    public void setReasonStr(string str)
    {
        reason_str = str;
    }

    //错误信息 
    public string getReasonStr()
    {
        return reason_str;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       // Any type other than m_1410_toc makes this cast throw InvalidCastException.
       MyProto.m_1410_toc m_1410_toc = (MyProto.m_1410_toc)obj;
       reason_index = m_1410_toc.reason_index;
       reason_str = m_1410_toc.reason_str;
    }
}
