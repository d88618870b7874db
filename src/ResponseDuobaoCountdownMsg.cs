/*
 * Holds the goods countdown list sent in an m_1401_toc message. The list is created once and
 * refilled on each call.
 */
using System.Collections.Generic;

public class ResponseDuobaoCountdownMsg : ResponseMsgBase
{
    private List<MyProto.shopping_mall_goods_count_down_toc> v_goods_count_down_list;//返回的商品倒计时列表

    public ResponseDuobaoCountdownMsg()
    {
        v_goods_count_down_list = new List<MyProto.shopping_mall_goods_count_down_toc>();
    }

    //返回的商品倒计时列表
    public void setShoppingMallGoodsCountdown(List<MyProto.shopping_mall_goods_count_down_toc> list)
    {
        // Clearing first makes each call replace the contents instead of adding to them, and
        // references from the getter see the new entries. Passing the held list itself empties it
        // before the loop, which then adds nothing.
        v_goods_count_down_list.Clear();
        foreach (MyProto.shopping_mall_goods_count_down_toc v in list)
        {
            v_goods_count_down_list.Add(v);
        }
    }

    //返回的商品倒计时列表
    public List<MyProto.shopping_mall_goods_count_down_toc> getShoppingMallGoodsCountdown()
    {
        return v_goods_count_down_list;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       MyProto.m_1401_toc m_1401_toc = (MyProto.m_1401_toc)obj;
       setShoppingMallGoodsCountdown(m_1401_toc.v_goods_count_down_list);
    }
}
