/// <summary>
/// Wraps one prop_goods_info_tos object into a m_700_tos message under action id 700. The object
/// starts as a new empty instance until setPropGoodsInfoTos replaces it, and getPropGoodsInfoTos
/// returns the stored object itself.
/// </summary>
public class RequestDiamondBuyPropMsg : RequestMsgBase {
    private MyProto.prop_goods_info_tos prop;//商品信息
    public RequestDiamondBuyPropMsg(){
        this.prop = new MyProto.prop_goods_info_tos();
        this.setActionId(700);
    }

    public void setPropGoodsInfoTos(MyProto.prop_goods_info_tos prop){
        this.prop = prop;
    }

    public MyProto.prop_goods_info_tos getPropGoodsInfoTos(){
        return this.prop;
    }
    public void setData() {
        MyProto.m_700_tos req = new MyProto.m_700_tos();
        req.prop = this.prop;
        this.setData(req);
    }
}
