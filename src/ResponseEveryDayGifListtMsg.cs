/*
 * Holds the result of an m_720_toc message: success flag, failure index and text, a gift_bag_id, a
 * pay_id, a protobuf_gift_bag_special list and a prop_goods_info_toc list. setData casts the
 * object and copies all seven fields, taking over both list references. The two list setters
 * instead append to whatever list is stored, without clearing it.
 */
using System.Collections.Generic;
using MyProto;

public class ResponseEveryDayGifListtMsg : ResponseMsgBase
{
    /// 操作是否成功。
    private bool is_succ;

    /// 失败原因索引。
    private int fail_index;

    private string fail_reason;

    private int gift_bag_id;

    private int pay_id;

    private List<protobuf_gift_bag_special> special_list;

    private List<prop_goods_info_toc> prop_list;

    public ResponseEveryDayGifListtMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;

        gift_bag_id = 0;
        pay_id = 0;

        special_list = new List<protobuf_gift_bag_special>();
        prop_list = new List<prop_goods_info_toc>();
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

    public void setGiftBagID(int id)
    {
        gift_bag_id = id;
    }

    public int getGiftBagID()
    {
        return gift_bag_id;
    }

    public void setPayID(int id)
    {
        pay_id = id;
    }

    public int getPayID()
    {
        return pay_id;
    }

    /// <summary>
    /// Each special is added to the end; calling this twice keeps both batches, and a null argument
    /// throws when the loop starts.
    /// </summary>
    public void setSpecialList(List<protobuf_gift_bag_special> propList)
    {
        foreach (protobuf_gift_bag_special prop in propList)
        {
            special_list.Add(prop);
        }
    }

    public List<protobuf_gift_bag_special> getSpecialList()
    {
        return special_list;
    }

    public void setPropGoodsInfoTocList(List<prop_goods_info_toc> propList)
    {
        foreach (prop_goods_info_toc prop in propList)
        {
            prop_list.Add(prop);
        }
    }

    public List<prop_goods_info_toc> getPropGoodsInfoTocList()
    {
        return prop_list;
    }

    public override void setData(object obj)
    {
        // A non-m_720_toc object throws InvalidCastException here, before any field changes.
        m_720_toc msg = (m_720_toc)obj;

        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;

        gift_bag_id = msg.gift_bag_id;
        pay_id = msg.pay_id;

        // Both lists now share instances with the message, so the constructor's empty lists and
        // anything appended before are dropped.
        special_list = msg.special_list;
        prop_list = msg.prop_list;
    }
}
