/*
 * Holds the reason index, reason text and phone number from an m_1407_toc message; setData casts
 * the object and assigns the three fields directly.
 */
using MyProto;

public class ResponseDuobaoUpdataAddressMsg : ResponseMsgBase
{
    private int reason_index;

    private string reason_str;

    private string phone_num;

    public ResponseDuobaoUpdataAddressMsg()
    {
        reason_index = 0;
        reason_str = string.Empty;
        phone_num = string.Empty;
    }

    /// <summary>
    /// Phone_num exposes the phone field as a property, while the other fields use get and set
    /// methods; setData overwrites whatever was set here.
    /// </summary>
    public string Phone_num
    {
        get { return phone_num; }
        set { phone_num = value; }
    }

    public void setReasonIndex(int index)
    {
        reason_index = index;
    }

    public int getReasonIndex()
    {
        return reason_index;
    }

    public void setReasonStr(string str)
    {
        reason_str = str;
    }

    public string getReasonStr()
    {
        return reason_str;
    }

    public override void setData(object obj)
    {
        m_1407_toc msg = (m_1407_toc)obj;
        reason_index = msg.reason_index;
        reason_str = msg.reason_str;
        phone_num = msg.phone_num;
    }
}
