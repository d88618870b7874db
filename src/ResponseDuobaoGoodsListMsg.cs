/*
 * Holds the shop goods list delivered in an m_1400_toc message, kept in one list object created by
 * the constructor.
 */
using System.Collections.Generic;

public class ResponseDuobaoGoodsListMsg : ResponseMsgBase
{
    private List<MyProto.shopping_mall_goods_info_toc> v_shopping_mall_goods_list;//返回的商品列表

    public ResponseDuobaoGoodsListMsg()
    {
        v_shopping_mall_goods_list = new List<MyProto.shopping_mall_goods_info_toc>();
    }

    //返回的商品列表
    public void setShoppingMallGoodsInfo(List<MyProto.shopping_mall_goods_info_toc> list)
    {
        // Each call clears and refills, so contents never build up across replies. Passing the
        // held list itself leaves it empty.
        v_shopping_mall_goods_list.Clear();
        foreach (MyProto.shopping_mall_goods_info_toc v in list)
        {
            v_shopping_mall_goods_list.Add(v);
        }
    }

    //返回的商品列表
    public List<MyProto.shopping_mall_goods_info_toc> getShoppingMallGoodsInfo()
    {
        return v_shopping_mall_goods_list;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       MyProto.m_1400_toc m_1400_toc = (MyProto.m_1400_toc)obj;
       setShoppingMallGoodsInfo(m_1400_toc.v_shopping_mall_goods_list);
    }
}
