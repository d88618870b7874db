/// <summary>
/// Carries one integer, info, into a m_778_tos message under action id 778, which the constructor
/// sets. Call setInfo before setData, which copies the current value.
/// </summary>
public class RequestAlmsInfoMsg : RequestMsgBase {
    private int info;//请求领取信息 1:领取剩余次数   2:领取
    public RequestAlmsInfoMsg(){
        this.info = 0;
        this.setActionId(778);
    }

    public void setInfo(int info){
        this.info = info;
    }

    public int getInfo(){
        return this.info;
    }
    public void setData() {
        MyProto.m_778_tos req = new MyProto.m_778_tos();
        req.info = this.info;
        this.setData(req);
    }
}
