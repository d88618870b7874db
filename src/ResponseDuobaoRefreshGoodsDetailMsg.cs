/*
 * Holds one shopping_mall_goods_info_toc from an m_1413_toc message; setData casts the object and
 * stores its v_shopping_mall_goods reference via setShoppingMallGoodsInfo.
 */
using MyProto;

public class ResponseDuobaoRefreshGoodsDetailMsg : ResponseMsgBase
{
    private shopping_mall_goods_info_toc v_shopping_mall_goods;

    public ResponseDuobaoRefreshGoodsDetailMsg()
    {
        v_shopping_mall_goods = new shopping_mall_goods_info_toc();
    }

    public void setShoppingMallGoodsInfo(shopping_mall_goods_info_toc list)
    {
        // Stores the reference as given, replacing the default instance made in the constructor.
        v_shopping_mall_goods = list;
    }

    public shopping_mall_goods_info_toc getShoppingMallGoodsInfo()
    {
        return v_shopping_mall_goods;
    }

    public override void setData(object obj)
    {
        m_1413_toc msg = (m_1413_toc)obj;
        setShoppingMallGoodsInfo(msg.v_shopping_mall_goods);
    }
}
