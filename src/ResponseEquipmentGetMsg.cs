/*
 * Holds the result of an m_690_toc message: success flag, failure index, failure text and a
 * jump_to value; setData casts the object and assigns all four fields.
 */
using MyProto;

public class ResponseEquipmentGetMsg : ResponseMsgBase
{
    /// 操作是否成功。
    private bool is_succ;

    /// 失败原因索引。
    private int fail_index;

    /// 失败原因文字.
    private string fail_reason;

    /// 跳转到什么界面
    private int jump_to;

    public ResponseEquipmentGetMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;
        // jump_to starts at 0 and keeps that value until setData or setJumpTo runs.
        jump_to = 0;
    }

    public void setIsSucc(bool isSucc)
    {
        is_succ = isSucc;
    }

    public bool getIsSucc()
    {
        return is_succ;
    }

    public void setFailIndex(int failIndex)
    {
        fail_index = failIndex;
    }

    public int getFailIndex()
    {
        return fail_index;
    }

    public void setFailReason(string failReason)
    {
        fail_reason = failReason;
    }

    public string getFailReason()
    {
        return fail_reason;
    }

    public void setJumpTo(int jumpTo)
    {
        jump_to = jumpTo;
    }

    public int getJumpTo()
    {
        return jump_to;
    }

    public override void setData(object obj)
    {
        // The cast throws for any other message type, and no field is touched in that case.
        m_690_toc msg = (m_690_toc)obj;

        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;
        jump_to = msg.jump_to;
    }
}
