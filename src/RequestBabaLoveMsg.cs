/// <summary>
/// Holds a player id, a pay id and a goods price, each zero until set. setData copies them into a
/// m_532_tos message, and the constructor fixes the action id at 532.
/// </summary>
public class RequestBabaLoveMsg : RequestMsgBase {
    private int player_id;//玩家id
    private int pay_id;
    private int goods_price;//商品价格
    public RequestBabaLoveMsg(){
        this.player_id = 0;
        this.pay_id = 0;
        this.goods_price = 0;
        this.setActionId(532);
    }

    public void setPlayerId(int id){
        this.player_id = id;
    }

    public int getPlayerId(){
        return this.player_id;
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
    /// Each call builds a fresh message from the current fields, so later setter calls only matter
    /// if setData is called again.
    /// </summary>
    public void setData() {
        MyProto.m_532_tos req = new MyProto.m_532_tos();
        req.player_id = this.player_id;
        req.pay_id = this.pay_id;
        req.goods_price = this.goods_price;
        this.setData(req);
    }
}
