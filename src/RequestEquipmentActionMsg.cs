/*
 * Builds the action-670 request around one prop_goods_info_tos, created empty in the constructor;
 * getPropGoodsInfoTos replaces it, setInfo returns it, and setData places it in a new m_670_tos.
 */
using MyProto;
public class RequestEquipmentActionMsg : RequestMsgBase
{
    private MyProto.prop_goods_info_tos prop;
    public RequestEquipmentActionMsg()
    {
        prop = new MyProto.prop_goods_info_tos();
        setActionId(670);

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
        MyProto.m_670_tos data = new MyProto.m_670_tos();
        data.prop = prop;
        setData(data);
    }
}
