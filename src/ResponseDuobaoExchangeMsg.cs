/// <summary>
/// Holds the result of an exchange request: an error code and message plus the player's remaining
/// lottery balance. setData copies all three from an m_1411_toc message.
/// </summary>
public class ResponseDuobaoExchangeMsg : ResponseMsgBase
{
    private int reason_index;//错误类型
    private string reason_str;//错误信息 
    private int my_lottery;//自己剩余的乐透

    public ResponseDuobaoExchangeMsg()
    {
        reason_index = 0;
        reason_str = string.Empty;
        // The balance starts at 0, so a new instance reads as an empty balance until data arrives.
        my_lottery = 0;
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

    //自己剩余的乐透
    public void setMyLottery(int index)
    {
        my_lottery = index;
    }

    //自己剩余的乐透
    public int getMyLottery()
    {
        return my_lottery;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       // obj must be an m_1411_toc. Otherwise the cast throws InvalidCastException before any
       // field is set.
       MyProto.m_1411_toc m_1411_toc = (MyProto.m_1411_toc)obj;
       reason_index = m_1411_toc.reason_index;
       reason_str = m_1411_toc.reason_str;
       my_lottery = m_1411_toc.my_lottery;
    }
}
