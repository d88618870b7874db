/// <summary>
/// Carries one integer, info, into a m_590_tos message under action id 590. It is zero until
/// setInfo is called, and setData copies it.
/// </summary>
public class RequestBackpackInfoMsg : RequestMsgBase {
    private int info;//请求背包信息 1：玩家背包列表
    public RequestBackpackInfoMsg(){
        this.info = 0;
        this.setActionId(590);
    }

    public void setInfo(int num){
        this.info = num;
    }

    public int getInfo(){
        return this.info;
    }
    public void setData() {
        MyProto.m_590_tos req = new MyProto.m_590_tos();
        req.info = this.info;
        this.setData(req);
    }
}
