/// <summary>
/// Holds a payment reply with the same four fields as the other pay reply: player id, pay serial,
/// goods price and signature. setData reads the player id, price and signature from an m_532_toc
/// message.
/// </summary>
public class ResponseBabaLoveMsg : ResponseMsgBase
{
    private int player_id;//玩家id
    private int pay_id;//唯一的支付流水
    private int goods_price;//商品价格
    private string sign;//签名

    public ResponseBabaLoveMsg()
    {
        player_id = 0;
        pay_id = 0;
        goods_price = 0;
        // The empty-string default keeps getSign from returning null on a new instance.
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
       // Only an m_532_toc passes this cast, and any other object throws InvalidCastException.
       MyProto.m_532_toc m_532_toc = (MyProto.m_532_toc)obj;
       player_id = m_532_toc.player_id;
       goods_price = m_532_toc.goods_price;
       sign = m_532_toc.sign;
    }
}
