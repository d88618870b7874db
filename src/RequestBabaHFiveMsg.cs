/// <summary>
/// Holds a pay id and a goods price, both zero to start. setData turns them into a m_537_tos
/// message under action id 537, the same number that ProtoDic pairs with that type.
/// </summary>
public class RequestBabaHFiveMsg : RequestMsgBase {
    private int pay_id;
    private int goods_price;//商品价格
    public RequestBabaHFiveMsg(){
        this.pay_id = 0;
        this.goods_price = 0;
        this.setActionId(537);
    }

    public void setPayId(int id){
        this.pay_id = id;
    }

    public int getPayId(){
        return this.pay_id;
    }

    public void setGoodPrice(int price){
        this.goods_price = price;
    }

    public int getGoodPrice(){
        return this.goods_price;
    }
    /// <summary>
    /// Fields are copied as they stand when this runs, so both setters must come first.
    /// </summary>
    public void setData() {
        MyProto.m_537_tos req = new MyProto.m_537_tos();
        req.pay_id = this.pay_id;
        req.goods_price = this.goods_price;
        this.setData(req);
    }
}
