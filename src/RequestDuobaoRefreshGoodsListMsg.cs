/*
 * Builds the action-1412 request; setData sends weizhi (0 by default) in a new m_1412_tos,
 * mirroring RequestDuobaoGoodsListMsg under id 1400.
 */
using MyProto;

public class RequestDuobaoRefreshGoodsListMsg : RequestMsgBase
{
    private int weizhi;
    public RequestDuobaoRefreshGoodsListMsg()
    {
        weizhi = 0;
        setActionId(1412);
    }
    public void setWeiZhi(int weizhi) { this.weizhi = weizhi; }
    public int getWeiZhi() { return weizhi; }

    public void setData()
    {
        MyProto.m_1412_tos data = new MyProto.m_1412_tos();
        data.weizhi = weizhi;
        setData(data);
    }
}
