/*
 * Builds the action-304 request, copying phone_num and machine_code, both empty strings until set,
 * into a new m_304_tos when setData is called.
 */
using MyProto;

public class RequestDuobaoPhoneGetCodeMsg : RequestMsgBase
{
    string phone_num;
    string machine_code;
    public RequestDuobaoPhoneGetCodeMsg()
    {
        phone_num = string.Empty;
        machine_code = string.Empty;
        setActionId(304);
    }

    public void setPhoneNum(string num)
    {
        phone_num = num;
    }

    public string getPhoneNum()
    {
        return phone_num;
    }

    public void setMachineCode(string code)
    {
        machine_code = code;
    }

    public string getMachineCode()
    {
        return machine_code;
    }

    /// <summary>
    /// Reads the fields at call time, so both setters must run before this for their values to be
    /// sent.
    /// </summary>
    public void setData()
    {
        MyProto.m_304_tos data = new MyProto.m_304_tos();
        data.phone_num = phone_num;
        data.machine_code = machine_code;
        setData(data);
    }
}
