/// <summary>
/// Wraps an m_520_toc reply whose only payload is one int, info, which stays 0 until setData or
/// setInfo replaces it.
/// </summary>
public class ResponseBackHallMsg : ResponseMsgBase
{
    private int info;//时间

    public ResponseBackHallMsg()
    {
        info = 0;
    }

    //时间
    public void setInfo(int num)
    {
        info = num;
    }

    //时间
    public int getInfo()
    {
        return info;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       MyProto.m_520_toc m_520_toc = (MyProto.m_520_toc)obj;
       info = m_520_toc.info;
    }
}
