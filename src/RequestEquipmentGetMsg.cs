/*
 * Builds the action-690 request around one prop_goods_info_tos, created empty in the constructor;
 * getPropGoodsInfoTos replaces it, setInfo returns it, and setData places it in a new m_690_tos.
 */
using MyProto;
public class RequestEquipmentGetMsg : RequestMsgBase
{
    private MyProto.prop_goods_info_tos prop;
    public RequestEquipmentGetMsg()
    {
        prop = new MyProto.prop_goods_info_tos();
        setActionId(690);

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
        MyProto.m_690_tos data = new MyProto.m_690_tos();
        data.prop = prop;
        setData(data);
    }

}
