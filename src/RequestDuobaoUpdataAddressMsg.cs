/*
 * Collects six strings for the action-1407 request and packs them into a new m_1407_tos when
 * setData runs. Each field starts as an empty string, so any setter left uncalled sends an empty
 * value rather than null. machine_code is reached through the Machine_code property, while the
 * other five use get/set method pairs; both routes write the same fields that setData reads.
 */
using MyProto;

public class RequestDuobaoUpdataAddressMsg : RequestMsgBase
{
    private string consignee_name;
    private string consignee_province;
    private string consignee_address;
    private string consignee_phone;
    private string verification_code;
    private string machine_code;
    public RequestDuobaoUpdataAddressMsg()
    {
        consignee_name = string.Empty;
        consignee_province = string.Empty;
        consignee_address = string.Empty;
        consignee_phone = string.Empty;
        verification_code = string.Empty;
        machine_code = string.Empty;
        setActionId(1407);
    }

    public string Machine_code
    {
        get { return machine_code; }
        set { machine_code = value; }
    }

    public void setConsigneeName(string name)
    {
        consignee_name = name;
    }

    public string getConsigneeName()
    {
        return consignee_name;
    }

    public void setConsigneeProvince(string province)
    {
        consignee_province = province;
    }

    public string getConsigneeProvince()
    {
        return consignee_province;
    }

    public void setConsigneeAddress(string address)
    {
        consignee_address = address;
    }

    public string getConsigneeAddress()
    {
        return consignee_address;
    }

    public void setConsigneePhone(string phone)
    {
        consignee_phone = phone;
    }

    public string getConsigneePhone()
    {
        return consignee_phone;
    }

    public void setVerificationCode(string code)
    {
        verification_code = code;
    }

    public string getVerificationCode()
    {
        return verification_code;
    }

    /// <summary>
    /// Copies all six fields as they stand at this call, so every setter and Machine_code must be
    /// assigned first; a value changed afterward reaches the payload only after another setData.
    /// </summary>
    public void setData()
    {
        MyProto.m_1407_tos data = new MyProto.m_1407_tos();
        data.consignee_name = consignee_name;
        data.consignee_province = consignee_province;
        data.consignee_address = consignee_address;
        data.consignee_phone = consignee_phone;
        data.verification_code = verification_code;
        data.machine_code = machine_code;
        setData(data);
    }
}
