/*
 * Holds the reason index and reason text from an m_304_toc message; setData casts the object and
 * assigns both fields directly, without going through the setters.
 */
using MyProto;

public class ResponseDuobaoPhoneGetCodeMsg : ResponseMsgBase
{
    private int reason_index;

    private string reason_str;

    public ResponseDuobaoPhoneGetCodeMsg()
    {
        // These defaults hold until setData or a setter runs: index 0 and an empty string.
        reason_index = 0;
        reason_str = string.Empty;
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
        m_304_toc msg = (m_304_toc)obj;
        reason_index = msg.reason_index;
        reason_str = msg.reason_str;
    }
}
