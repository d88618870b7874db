/*
 * Builds the action-680 request around one prop_goods_info_tos, created empty in the constructor;
 * getPropGoodsInfoTos replaces it, setInfo returns it, and setData places it in a new m_680_tos.
 */
using MyProto;
public class RequestEquipmentBuyMsg : RequestMsgBase
{
    private MyProto.prop_goods_info_tos prop;
    public RequestEquipmentBuyMsg()
    {
        prop = new MyProto.prop_goods_info_tos();
        setActionId(680);

    }
    public void getPropGoodsInfoTos(MyProto.prop_goods_info_tos prop)
    {
        this.prop = prop;
    }

    public MyProto.prop_goods_info_tos setInfo()
    {
        return prop;
    }
    public void setData()
    {
        MyProto.m_680_tos data = new MyProto.m_680_tos();
        data.prop = prop;
        setData(data);
    }
}
