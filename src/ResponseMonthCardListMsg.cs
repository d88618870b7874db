/*
 * Holds the month card list reply. setData casts the received object to MyProto.m_731_toc and
 * copies the success flag, the failure index and text, the card count, the pay id and the price.
 */
using System;
using UnityEngine;

public class ResponseMonthCardListMsg : ResponseMsgBase
{
    private bool is_succ;
    private int fail_index;
    private string fail_reason;

    /// <summary>
    /// Filled from extreme_gift_bag_num in setData, so a message with extreme_gift_bag_num 2 makes
    /// getMonthCardNum return 2.
    /// </summary>
    private int month_card_num;
    private int pay_id;
    private int price;

    public ResponseMonthCardListMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;
        month_card_num = 0;
        pay_id = 0;
        price = 0;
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

    public void setMonthCardNum(int index)
    {
        month_card_num = index;
    }

    public int getMonthCardNum()
    {
        return month_card_num;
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

    public override void setData(System.Object obj)
    {
        // Every field is overwritten, replacing earlier setter values. Another object type makes
        // the cast throw InvalidCastException.
        MyProto.m_731_toc msg = (MyProto.m_731_toc) obj;
        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;
        month_card_num = msg.extreme_gift_bag_num;
        pay_id = msg.pay_id;
        price = msg.price;
    }
}
