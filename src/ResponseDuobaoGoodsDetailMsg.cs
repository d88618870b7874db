/// <summary>
/// Holds the details of one draw for a shop item: the draw number, the item id and name, the
/// lottery amounts needed and contributed, participant counts, a position, a remaining count and a
/// creation time kept as text. setData copies all eleven fields from an m_1408_toc message, each to
/// the field of the same name. The setters let any single value be changed alone.
/// </summary>
public class ResponseDuobaoGoodsDetailMsg : ResponseMsgBase
{
    /// <summary>
    /// The draw number is the only long here, and every other number is an int.
    /// </summary>
    private long duobao_no;//当期号码
    private int shangpin_id;//商品ID
    private int need_lottery;//需要夺宝乐透数量
    private int each_lottery;//夺宝乐透数量
    /// <summary>
    /// join_lottery and join_passengers are separate fields filled from separate message fields, so
    /// they can hold different values. setJoinLottery and setJoinPassengers each touch only their
    /// own field.
    /// </summary>
    private int join_lottery;//已参与人数
    private int need_passengers;//需要参与人数
    private int join_passengers;//已参与人数
    private int weizhi;//位置
    /// <summary>
    /// Stored as sent. Nothing here decrements it or ties it to the other counts.
    /// </summary>
    private int letf_count;//剩余次数
    private string shangpin_name;//商品名称
    /// <summary>
    /// The creation time stays a string with no date parsing, so whatever format the message
    /// carries is passed through unchanged.
    /// </summary>
    private string create_timedatetime;//创建时间

    public ResponseDuobaoGoodsDetailMsg()
    {
        duobao_no = 0;
        shangpin_id = 0;
        need_lottery = 0;
        each_lottery = 0;
        join_lottery = 0;
        need_passengers = 0;
        join_passengers = 0;
        weizhi = 0;
        letf_count = 0;
        // Both text fields start empty rather than null, so their getters return a string on a
        // fresh instance.
        shangpin_name = string.Empty;
        create_timedatetime = string.Empty;
    }

    //当期号码
    public void setDuobaoNo(long no)
    {
        duobao_no = no;
    }

    //当期号码
    public long getDuobaoNo()
    {
        return duobao_no;
    }

    //商品ID
    public void setShangpinId(int id)
    {
        shangpin_id = id;
    }

    //商品ID
    public int getShangpinId()
    {
        return shangpin_id;
    }

    //需要夺宝乐透数量
    public void setNeedLottery(int need)
    {
        need_lottery = need;
    }

    //需要夺宝乐透数量
    public int getNeedLottery()
    {
        return need_lottery;
    }

    //夺宝乐透数量
    public void setEachLottery(int each)
    {
        each_lottery = each;
    }

    //夺宝乐透数量
    public int getEachLottery()
    {
        return each_lottery;
    }

    //已参与人数
    public void setJoinLottery(int join)
    {
        join_lottery = join;
    }

    //已参与人数
    public int getJoinLottery()
    {
        return join_lottery;
    }

    //需要参与人数
    public void setNeedPassengers(int need)
    {
        need_passengers = need;
    }

    //需要参与人数
    public int getNeedPassengers()
    {
        return need_passengers;
    }

    //已参与人数
    public void setJoinPassengers(int join)
    {
        join_passengers = join;
    }

    //已参与人数
    public int getJoinPassengers()
    {
        return join_passengers;
    }

    //位置
    public void setWeiZhi(int weizhi)
    {
        this.weizhi = weizhi;
    }

    //位置
    public int getWeiZhi()
    {
        return weizhi;
    }

    //剩余次数
    public void setLetfCount(int count)
    {
        letf_count = count;
    }

    //剩余次数
    public int getLetfCount()
    {
        return letf_count;
    }

    //商品名称
    public void setShangpinName(string name)
    {
        shangpin_name = name;
    }

    //商品名称
    public string getShangpinName()
    {
        return shangpin_name;
    }

    //创建时间
    public void setCreateTimedatetime(string time)
    {
        create_timedatetime = time;
    }

    //创建时间
    public string getCreateTimedatetime()
    {
        return create_timedatetime;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       // The cast requires an m_1408_toc. Another type throws InvalidCastException, and null
       // throws NullReferenceException at the first field read, before any field is copied.
       MyProto.m_1408_toc m_1408_toc = (MyProto.m_1408_toc)obj;
       duobao_no = m_1408_toc.duobao_no;
       shangpin_id = m_1408_toc.shangpin_id;
       need_lottery = m_1408_toc.need_lottery;
       each_lottery = m_1408_toc.each_lottery;
       join_lottery = m_1408_toc.join_lottery;
       need_passengers = m_1408_toc.need_passengers;
       join_passengers = m_1408_toc.join_passengers;
       weizhi = m_1408_toc.weizhi;
       letf_count = m_1408_toc.letf_count;
       shangpin_name = m_1408_toc.shangpin_name;
       create_timedatetime = m_1408_toc.create_timedatetime;
    }
}
