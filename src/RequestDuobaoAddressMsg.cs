/// <summary>
/// Sends an empty m_1406_tos message under action id 1406; nothing needs setting beforehand.
/// </summary>
public class RequestDuobaoAddressMsg : RequestMsgBase {
    public RequestDuobaoAddressMsg(){
        this.setActionId(1406);
    }

    public void setData() {
        MyProto.m_1406_tos req = new MyProto.m_1406_tos();
        this.setData(req);
    }
}
