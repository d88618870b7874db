/*
 * Builds the action-533 request from a player id, a pay id and a goods price, each zero after
 * construction; setData copies all three into a new m_533_tos, and any value left unset is sent as
 * 0.
 */
using UnityEngine;
using MyProto;

public class RequestMamaLoveMsg : RequestMsgBase
{
    private int player_id;
    private int pay_id;
    private int goods_price;
    public RequestMamaLoveMsg()
    {
        player_id = 0;
        pay_id = 0;
        goods_price = 0;
        setActionId(533);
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

    /// <summary>
    /// Snapshot of the three fields; setter calls made after this do not reach the payload until
    /// setData runs again.
    /// </summary>
    public void setData()
    {
        MyProto.m_533_tos data = new MyProto.m_533_tos();
        data.player_id = player_id;
        data.pay_id = pay_id;
        data.goods_price = goods_price;
        setData(data);
    }
}
