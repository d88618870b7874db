/// <summary>
/// Carries the reply of an m_765_toc payload: whether it succeeded, a failure index and reason, and
/// a signature string. setData overwrites all four fields in one call, and each setter replaces one
/// field alone. The flag starts false, the index at zero and both strings empty, so the string
/// getters return empty strings rather than null until something else is stored.
/// </summary>
public class ResponseSignatureMsg : ResponseMsgBase
{
    private bool is_succ;
    private int fail_index;
    private string fail_reason;
    private string signature;

    public ResponseSignatureMsg()
    {
        this.is_succ = false;
        this.fail_index = 0;
        this.fail_reason = string.Empty;
        this.signature= string.Empty;
    }

    public void setIsSucc(bool isSuc)
    {
        this.is_succ = isSuc;
    }
    public bool getIsSucc()
    {
        return this.is_succ;
    }

    public void setFailIndex(int index)
    {
        this.fail_index = index;
    }
    public int getFailIndex()
    {
        return this.fail_index;
    }

    public void setFailReason(string str)
    {
        this.fail_reason = str;
    }
    public string getFailReason()
    {
        return this.fail_reason;
    }

    public void setSignaTure(string  signa)
    {
        this.signature = signa;
    }
    public string getSignaTure()
    {
        return this.signature;
    }

    public override void setData(object obj)
    {
        MyProto.m_765_toc data = (MyProto.m_765_toc)obj;
        this.is_succ = data.is_succ;
        this.fail_index = data.fail_index;
        this.fail_reason = data.fail_reason;
        this.signature = data.signature;
    }
}
