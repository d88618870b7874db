/*
 * Keeps a list of shopping_mall_goods_info_toc from an m_1412_toc message; setData casts the
 * object and refills the list through setShoppingMallGoodsInfo.
 */
using MyProto;
using System.Collections.Generic;

public class ResponseDuobaoRefreshGoodsListMsg : ResponseMsgBase
{
    private List<shopping_mall_goods_info_toc> v_shopping_mall_goods_list;

    public ResponseDuobaoRefreshGoodsListMsg()
    {
        v_shopping_mall_goods_list = new List<shopping_mall_goods_info_toc>();
    }

    public void setShoppingMallGoodsInfo(List<shopping_mall_goods_info_toc> list)
    {
        // Cleared before copying so a refresh replaces the earlier goods; the field keeps its own
        // list instance, and getShoppingMallGoodsInfo returns that instance.
        v_shopping_mall_goods_list.Clear();
        foreach (shopping_mall_goods_info_toc info in list)
        {
            v_shopping_mall_goods_list.Add(info);
        }
    }

    public List<shopping_mall_goods_info_toc> getShoppingMallGoodsInfo()
    {
        return v_shopping_mall_goods_list;
    }

    public override void setData(object obj)
    {
        m_1412_toc msg = (m_1412_toc)obj;
        setShoppingMallGoodsInfo(msg.v_shopping_mall_goods_list);
    }
}
