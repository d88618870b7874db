/*
 * Holds the mining info reply. setData casts the received object to MyProto.m_769_toc and copies
 * the success flag, the failure index and text, and the pay id, price and charge_mining_get_gold
 * value. Each field has a get and set pair and starts at 0 or empty.
 */
using System;
using UnityEngine;

public class ResponseMiningInfosMsg : ResponseMsgBase
{
    private bool is_succ;
    private int fail_index;
    private string fail_reason;

    private int pay_id;
    private int price;
    /// <summary>
    /// Read and written through getGold and setGold rather than methods named after the field.
    /// </summary>
    private int charge_mining_get_gold;

    public ResponseMiningInfosMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;

        pay_id = 0;
        price = 0;
        charge_mining_get_gold = 0;
    }

    public void setIsSucc(bool isSucc)
    {
        is_succ = isSucc;
    }

    public bool getIsSucc()
    {
        return is_succ;
    }

    public void setFailIndex(int failIndex)
    {
        fail_index = failIndex;
    }

    public int getFailIndex()
    {
        return fail_index;
    }

    public void setFailReason(string failReason)
    {
        fail_reason = failReason;
    }

    public string getFailReason()
    {
        return fail_reason;
    }

    public void setPayId(int id)
    {
        pay_id = id;
    }

    public int getPayId()
    {
        return pay_id;
    }

    public void setPrice(int id)
    {
        price = id;
    }

    public int getPrice()
    {
        return price;
    }

    public void setGold(int id)
    {
        charge_mining_get_gold = id;
    }

    public int getGold()
    {
        return charge_mining_get_gold;
    }

    public override void setData(System.Object obj)
    {
        // All six fields come from the message, so earlier setter values are overwritten. Another
        // object type makes the cast throw InvalidCastException.
        MyProto.m_769_toc msg = (MyProto.m_769_toc) obj;
        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;

        pay_id = msg.pay_id;
        price = msg.price;
        charge_mining_get_gold = msg.charge_mining_get_gold;
    }
}
