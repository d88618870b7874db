/// <summary>
/// setNum stores a price, and setData sends it in a m_550_tos message. The constructor sets action
/// id 550 and a zero price.
/// </summary>
public class RequestBuyDiamondMsg : RequestMsgBase {
    private int price;
    public RequestBuyDiamondMsg(){
        this.price = 0;
        this.setActionId(550);
    }

    public void setNum(int price){
        this.price = price;
    }

    public int getNum(){
        return this.price;
    }
    public void setData() {
        MyProto.m_550_tos req = new MyProto.m_550_tos();
        req.price = this.price;
        this.setData(req);
    }
}
