/// <summary>
/// Sends an empty m_1422_tos message under action id 1422; nothing needs setting beforehand.
/// </summary>
public class RequestDuobaoBindPhoneStateMsg : RequestMsgBase {
    public RequestDuobaoBindPhoneStateMsg(){
        this.setActionId(1422);
    }

    public void setData() {
        MyProto.m_1422_tos req = new MyProto.m_1422_tos();
        this.setData(req);
    }
}
