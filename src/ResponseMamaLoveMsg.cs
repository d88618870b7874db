/*
 * Holds a payment reply for a player. setData casts the received object to MyProto.m_533_toc and
 * copies the player id, goods price and sign string.
 */
using System;
using UnityEngine;

public class ResponseMamaLoveMsg : ResponseMsgBase
{
    private int player_id;
    /// <summary>
    /// Only setPayId writes this field. setData does not read a pay id from the message, so it
    /// stays 0 unless set by hand.
    /// </summary>
    private int pay_id;
    private int goods_price;
    private string sign;

    public ResponseMamaLoveMsg()
    {
        player_id = 0;
        pay_id = 0;
        goods_price = 0;
        sign = string.Empty;
    }

    public void setPlayerId(int id)
    {
        player_id = id;
    }

    public int getPlayerId()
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

    public void setGoodPrice(int price)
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

    public override void setData(System.Object obj)
    {
        // Another object type makes this cast throw InvalidCastException.
        MyProto.m_533_toc msg = (MyProto.m_533_toc) obj;
        player_id = msg.player_id;
        goods_price = msg.goods_price;
        sign = msg.sign;
    }
}
