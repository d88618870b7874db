/*
 * Holds the answer to an alms claim: whether it succeeded, a failure index and reason, and the
 * gold amount. setData copies all four values from an m_779_toc message.
 */
using UnityEngine;

using MyProto;

public class ResponseGetAlmsMsg : ResponseMsgBase
{
    //是否成功领取救济金
    private bool is_succ;
    //失败的所以
    private int fail_index;
    //失败原因
    private string fail_reason;
    //领取的金币数量
    private long gold_num;

    public ResponseGetAlmsMsg()
    {
        is_succ = false;
        fail_index = 0;
        // Starts as string.Empty rather than null, so reading the reason before setData gives an
        // empty string.
        fail_reason = string.Empty;
        gold_num = 0;
    }

    public void setIsSucc(bool isSucc)
    {
        is_succ = isSucc;
    }

    public bool getIsSucc()
    {
        return is_succ;
    }

    public void setFailIndex(int index)
    {
        fail_index = index;
    }

    public int getFailIndex()
    {
        return fail_index;
    }

    public void setFailReason(string reason)
    {
        fail_reason = reason;
    }

    public string getFailReason()
    {
        return fail_reason;
    }

    /// <summary>
    /// The int argument widens to the long field, e.g. 500 is stored as 500L.
    /// </summary>
    public void setGoldNum(int num)
    {
        gold_num = num;
    }

    public long getGoldNum()
    {
        return gold_num;
    }

    public override void setData(object obj)
    {
        // The cast throws InvalidCastException if obj is not an m_779_toc.
        m_779_toc proto = (m_779_toc)obj;

        is_succ = proto.is_succ;
        fail_index = proto.fail_index;
        fail_reason = proto.fail_reason;
        gold_num = proto.gold_num;
    }
}
