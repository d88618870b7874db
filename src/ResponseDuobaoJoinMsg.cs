/// <summary>
/// Holds the reply to joining a draw: an error code and message, the lottery spent on the item, the
/// item's participant count and the player's remaining lottery. setData copies all five from an
/// m_1409_toc message.
/// </summary>
public class ResponseDuobaoJoinMsg : ResponseMsgBase
{
    private int reason_index;//错误类型
    private string reason_str;//错误信息 
    /// <summary>
    /// join_lottery and my_lottery are independent ints. Nothing here derives one from the other,
    /// for example by subtracting the cost from the balance.
    /// </summary>
    private int join_lottery;//参与这个商品的消耗
    private int join_passengers;//参与这个商品的人数
    private int my_lottery;//自己剩余的乐透

    public ResponseDuobaoJoinMsg()
    {
        reason_index = 0;
        // The message text defaults to empty rather than null.
        reason_str = string.Empty;
        join_lottery = 0;
        join_passengers = 0;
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

    //参与这个商品的消耗
    public void setJoinLottery(int index)
    {
        join_lottery = index;
    }

    //参与这个商品的消耗
    public int getJoinLottery()
    {
        return join_lottery;
    }

    //参与这个商品的人数
    public void setJoinPassengers(int index)
    {
        join_passengers = index;
    }

    //参与这个商品的人数
    public int getJoinPassengers()
    {
        return join_passengers;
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
       // The cast accepts only an m_1409_toc. Other types throw InvalidCastException, and null
       // throws NullReferenceException on the first field read.
       MyProto.m_1409_toc m_1409_toc = (MyProto.m_1409_toc)obj;
       reason_index = m_1409_toc.reason_index;
       reason_str = m_1409_toc.reason_str;
       join_lottery = m_1409_toc.join_lottery;
       join_passengers = m_1409_toc.join_passengers;
       my_lottery = m_1409_toc.my_lottery;
    }
}
