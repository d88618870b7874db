/// <summary>
/// Holds one broadcast: its type, a boolean flag, and the content both as a string and as raw
/// bytes. setData replaces all four fields with the values from an m_35_toc message.
/// </summary>
public class ResponseBroadcastMsg : ResponseMsgBase
{
    private int broadcast_type;//广播的类型 
    private bool is_unicode;//是否是中文 
    private string asc_info;//字符串形式的内容 
    private byte[] unicode_info;//Unicode的内容 

    public ResponseBroadcastMsg()
    {
        broadcast_type = 0;
        is_unicode = false;
        asc_info = string.Empty;
        // The 1024-byte buffer is only a default. setUnicodeInfo and setData replace the
        // reference, so its length does not limit later content.
        unicode_info = new byte[1024];
    }

    //广播的类型 
    public void setBroadcastType(int type)
    {
        broadcast_type = type;
    }

    //广播的类型 
    public int getBroadcastType()
    {
        return broadcast_type;
    }

    //是否是中文 
    public void setIsUnicode(bool b)
    {
        is_unicode = b;
    }

    //是否是中文 
    public bool getIsUnicode()
    {
        return is_unicode;
    }

    //字符串形式的内容 
    public void setAscInfo(string str)
    {
        asc_info = str;
    }

    //字符串形式的内容 
    public string getAscInfo()
    {
        return asc_info;
    }

    //Unicode的内容 
    public void setUnicodeInfo(byte[] b)
    {
        // Stores the caller's array reference, not a copy, so later writes to that array show
        // through getUnicodeInfo.
        unicode_info = b;
    }

    //Unicode的内容 
    public byte[] getUnicodeInfo()
    {
        return unicode_info;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       MyProto.m_35_toc m_35_toc = (MyProto.m_35_toc)obj;
       broadcast_type = m_35_toc.broadcast_type;
       is_unicode = m_35_toc.is_unicode;
       asc_info = m_35_toc.asc_info;
       // The message's byte array is also taken by reference.
       unicode_info = m_35_toc.unicode_info;
    }
}
