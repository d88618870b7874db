/// <summary>
/// setNum stores a price, and setData sends it in a m_540_tos message. The constructor sets action
/// id 540 and a zero price.
/// </summary>
public class RequestBuyMoneyMsg : RequestMsgBase {
    private int price;
    public RequestBuyMoneyMsg(){
        this.price = 0;
        this.setActionId(540);
    }

    public void setNum(int price){
        this.price = price;
    }

    public int getNum(){
        return this.price;
    }
    public void setData() {
        MyProto.m_540_tos req = new MyProto.m_540_tos();
        req.price = this.price;
        this.setData(req);
    }
}
