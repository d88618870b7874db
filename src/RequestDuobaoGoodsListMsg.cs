/*
 * Builds the action-1400 request, sending weizhi (0 unless setWeiZhi was called) in a new
 * m_1400_tos that setData stores as the base payload.
 */
using MyProto;

public class RequestDuobaoGoodsListMsg : RequestMsgBase
{
    private int weizhi;
    public RequestDuobaoGoodsListMsg()
    {
        weizhi = 0;
        setActionId(1400);
    }
    public void setWeiZhi(int weizhi) { this.weizhi = weizhi; }
    public int getWeiZhi() { return weizhi; }

    public void setData()
    {
        MyProto.m_1400_tos data = new MyProto.m_1400_tos();
        data.weizhi = weizhi;
        setData(data);
    }
}
