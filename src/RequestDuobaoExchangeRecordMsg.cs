/// <summary>
/// Sends an empty m_1405_tos message under action id 1405; nothing needs setting beforehand.
/// </summary>
public class RequestDuobaoExchangeRecordMsg : RequestMsgBase {
    public RequestDuobaoExchangeRecordMsg(){
        this.setActionId(1405);
    }

    public void setData() {
        MyProto.m_1405_tos req = new MyProto.m_1405_tos();
        this.setData(req);
    }
}
