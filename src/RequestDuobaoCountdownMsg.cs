/// <summary>
/// Sends an empty m_1401_tos message under action id 1401; nothing needs setting beforehand.
/// </summary>
public class RequestDuobaoCountdownMsg : RequestMsgBase {
    public RequestDuobaoCountdownMsg(){
        this.setActionId(1401);
    }

    public void setData() {
        MyProto.m_1401_tos req = new MyProto.m_1401_tos();
        this.setData(req);
    }
}
