/// <summary>
/// Exposes one int through the Is_need_address property instead of get/set methods. The constructor
/// and setData both assign through that property, and setData reads the value from an m_1422_toc
/// message.
/// </summary>
public class ResponseDuobaoBindPhoneStateMsg : ResponseMsgBase
{
    private int is_need_address;//是否需要地址兑换 0表示需要 1表示不要

    public ResponseDuobaoBindPhoneStateMsg()
    {
        Is_need_address = 0;
    }

    //是否需要地址兑换 0表示需要 1表示不要
    public int Is_need_address
    {
        get
        {
            return is_need_address;
        }

        set
        {
            is_need_address = value;
        }
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       MyProto.m_1422_toc m_1422_toc = (MyProto.m_1422_toc)obj;
       Is_need_address = m_1422_toc.is_need_address;
    }
}
