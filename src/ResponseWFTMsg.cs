using MyProto;
/// <summary>
/// 玩家首先充值额度
/// </summary>
public	class ResponseWFTMsg : ResponseMsgBase
{
    #region member
	private int player_id;

    private int pay_id;

    private int goods_price;

    private string sign;

    /// <summary>
    /// The sign starts as an empty string and the ids and price start at zero until a packet is
    /// applied.
    /// </summary>
    public ResponseWFTMsg()
    {
		player_id=0;
		pay_id=0;
		goods_price=0;
        sign = string.Empty;
	}


	public void setPlayerId (int id)
    {
		player_id = id;
	}
	public int getPlayerId ()
    {
		return player_id;
	}
    public void setPayId(int id)
    {
        pay_id = id;
    }
    public int getPayId()
    {
        return pay_id;
    }
	public void setGoodPrice (int price)
    {
		goods_price = price;
	}
    public int getGoodPrice()
    {
        return goods_price;
    }
    public void setSign(string sign)
    {
        this.sign = sign;
    }

    public string getSign()
    {
        return sign;
    }
    #endregion
    /// <summary>
    /// Casts to m_536_toc; any other type throws InvalidCastException. The player id, goods price
    /// and sign are taken from the packet.
    /// </summary>
    public override void setData(object obj)
    {
        m_536_toc wft = (m_536_toc)obj;

        player_id = wft.player_id;
        goods_price = wft.goods_price;
        sign = wft.sign;
               
    }
}
