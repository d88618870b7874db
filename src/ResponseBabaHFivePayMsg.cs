/// <summary>
/// Holds a payment reply for a player: player id, a pay serial, goods price and a signature string.
/// setData copies the player id, price and signature from an m_537_toc message.
/// </summary>
public class ResponseBabaHFivePayMsg : ResponseMsgBase
{
    private int player_id;//玩家id
    private int pay_id;//唯一的支付流水
    private int goods_price;//商品价格
    private string sign;//签名

    public ResponseBabaHFivePayMsg()
    {
        player_id = 0;
        pay_id = 0;
        goods_price = 0;
        // sign starts as an empty string rather than null, so getSign returns a non-null value
        // until setSign or setData assigns one.
        sign = string.Empty;
    }

    //玩家id
    public void setPlayerId(int id)
    {
        player_id = id;
    }

    //玩家id
    public int getPlayerId()
    {
        return player_id;
    }

    //唯一的支付流水
    public void setPayId(int id)
    {
        pay_id = id;
    }

    //唯一的支付流水
    public int getPayId()
    {
        return pay_id;
    }

    //商品价格
    public void setGoodPrice(int price)
    {
        goods_price = price;
    }

    //商品价格
    public int getGoodPrice()
    {
        return goods_price;
    }

    //签名
    public void setSign(string sign)
    {
        this.sign = sign;
    }

    //签名
    public string getSign()
    {
        return sign;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       // The cast requires an m_537_toc. Any other type throws InvalidCastException.
       MyProto.m_537_toc m_537_toc = (MyProto.m_537_toc)obj;
       player_id = m_537_toc.player_id;
       goods_price = m_537_toc.goods_price;
       sign = m_537_toc.sign;
    }
}
