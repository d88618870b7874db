/// <summary>
/// Holds a delivery address returned by the server: recipient name, province, detailed address and
/// phone number, all as strings. Every field starts empty, and setData overwrites all four from an
/// m_1406_toc message.
/// </summary>
public class ResponseDuobaoAddressMsg : ResponseMsgBase
{
    private string consignee_name;//收货人姓名
    private string consignee_province;//收货人省份
    private string consignee_address;//收货人详细地址
    /// <summary>
    /// The phone number is kept as a string, so leading zeros and symbols pass through unchanged.
    /// </summary>
    private string consignee_phone;//收货人电话号码

    public ResponseDuobaoAddressMsg()
    {
        consignee_name = string.Empty;
        consignee_province = string.Empty;
        consignee_address = string.Empty;
        consignee_phone = string.Empty;
    }

    //收货人姓名
    public void setConsigneeName(string name)
    {
        consignee_name = name;
    }

    //收货人姓名
    public string getConsigneeName()
    {
        return consignee_name;
    }

    //收货人省份
    public void setConsigneeProvince(string province)
    {
        consignee_province = province;
    }

    //收货人省份
    public string getConsigneeProvince()
    {
        return consignee_province;
    }

    //收货人详细地址
    public void setConsigneeAddress(string address)
    {
        consignee_address = address;
    }

    //收货人详细地址
    public string getConsigneeAddress()
    {
        return consignee_address;
    }

    //收货人电话号码
    public void setConsigneePhone(string phone)
    {
        consignee_phone = phone;
    }

    //收货人电话号码
    public string getConsigneePhone()
    {
        return consignee_phone;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       // The cast throws InvalidCastException unless obj is an m_1406_toc, and a null obj throws
       // NullReferenceException on the first read.
       MyProto.m_1406_toc m_1406_toc = (MyProto.m_1406_toc)obj;
       consignee_name = m_1406_toc.consignee_name;
       consignee_province = m_1406_toc.consignee_province;
       consignee_address = m_1406_toc.consignee_address;
       consignee_phone = m_1406_toc.consignee_phone;
    }
}
