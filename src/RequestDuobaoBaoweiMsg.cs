/// <summary>
/// Carries a long duobao_no, an int shangpin_id and an int join_lottery, all zero by default, into
/// a m_1410_tos message under action id 1410.
/// </summary>
public class RequestDuobaoBaoweiMsg : RequestMsgBase {
    private long duobao_no;//夺宝编号
    private int shangpin_id;//商品id
    private int join_lottery;//是否参加次数抽奖：0.参加；1.不参加
    public RequestDuobaoBaoweiMsg(){
        this.duobao_no = 0;
        this.shangpin_id = 0;
        this.join_lottery = 0;
        this.setActionId(1410);
    }

    public void setDuobaoNo(long no){
        this.duobao_no = no;
    }

    public long getDuobaoNo(){
        return this.duobao_no;
    }

    public void setShangpinId(int id){
        this.shangpin_id = id;
    }

    public int getShangpinId(){
        return this.shangpin_id;
    }

    public void setJoinLottery(int join){
        this.join_lottery = join;
    }

    public int getJoinLottery(){
        return this.join_lottery;
    }
    /// <summary>
    /// duobao_no stays a long end to end. All three values are read when this runs, so set them
    /// first.
    /// </summary>
    public void setData() {
        MyProto.m_1410_tos req = new MyProto.m_1410_tos();
        req.duobao_no = this.duobao_no;
        req.shangpin_id = this.shangpin_id;
        req.join_lottery = this.join_lottery;
        this.setData(req);
    }
}
