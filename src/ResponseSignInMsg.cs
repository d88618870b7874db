/// <summary>
/// Holds the daily sign-in reply: the success flag, the failure index and text, and the sign-in
/// type, count and today flag.
/// </summary>
public class ResponseSignInMsg : ResponseMsgBase
{
    private bool is_succ;
    private int  fail_index;
    private string fail_reason;
    private int sign_in_type;
    private int sign_in_num;
    /// <summary>
    /// This is an int, not a bool, and it is copied unchanged. Its values get no meaning here.
    /// </summary>
    private int today_aready_sign_in;
    public ResponseSignInMsg()
    {
        this.is_succ = false;
        this.fail_index = 0;
        this.fail_reason = string.Empty;
        this.sign_in_type = 0;
        this.sign_in_num = 0;
        this.today_aready_sign_in = 0;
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

    public void setSignInType(int type)
    {
        this.sign_in_type = type;
    }
    public int getSignInType()
    {
        return this.sign_in_type;
    }

    public void setSignInNum(int count)
    {
        this.sign_in_num = count;
    }
    public int getSignInNum()
    {
        return this.sign_in_num;
    }

    /// <summary>
    /// The method name is spelled exactly as it stands here, and callers must use that spelling.
    /// </summary>
    public void setTodayAreaySignIn(int type)
    {
        this.today_aready_sign_in = type;
    }
    public int getTodayAreaySignIn()
    {
        return this.today_aready_sign_in;
    }

    /// <summary>
    /// Every field is overwritten from MyProto.m_758_toc. The cast throws for any other type.
    /// </summary>
    public override void setData(object obj)
    {
        MyProto.m_758_toc data = (MyProto.m_758_toc)obj;
        this.is_succ = data.is_succ;
        this.fail_index = data.fail_index;
        this.fail_reason = data.fail_reason;
        this.sign_in_type = data.sign_in_type;
        this.sign_in_num = data.sign_in_num;
        this.today_aready_sign_in = data.today_aready_sign_in;
    }
}
