/*
 * Builds the action-300 request from five strings, each empty until set, and packs them into a new
 * m_300_tos on setData. str_code, machine_code and channel_id use setX/getX method pairs, while
 * imei_id and idfa_id are exposed as the Imei_id and Idfa_id properties.
 */
using MyProto;

public class RequestMsgMamaLoginMsg : RequestMsgBase
{
    private string str_code;
    private string machine_code;
    private string channel_id;
    private string imei_id;
    private string idfa_id;
    public RequestMsgMamaLoginMsg()
    {
        str_code = string.Empty;
        machine_code = string.Empty;
        channel_id = string.Empty;
        imei_id = string.Empty;
        idfa_id = string.Empty;
        setActionId(300);
    }

    public string Imei_id
    {
        get { return imei_id; }
        set { imei_id = value; }
    }

    public string Idfa_id
    {
        get { return idfa_id; }
        set { idfa_id = value; }
    }

    public void setCode(string code)
    {
        str_code = code;
    }

    public string getCode()
    {
        return str_code;
    }

    public void setMachineCode(string code)
    {
        machine_code = code;
    }

    public string getMachineCode()
    {
        return machine_code;
    }

    public void setChannelId(string id)
    {
        channel_id = id;
    }

    public string getChannelId()
    {
        return channel_id;
    }

    /// <summary>
    /// All five fields are read at this call, so the setters and both properties must be assigned
    /// first; any left alone goes out as an empty string.
    /// </summary>
    public void setData()
    {
        MyProto.m_300_tos data = new MyProto.m_300_tos();
        data.str_code = str_code;
        data.machine_code = machine_code;
        data.channel_id = channel_id;
        data.imei_id = imei_id;
        data.idfa_id = idfa_id;
        setData(data);
    }
}
