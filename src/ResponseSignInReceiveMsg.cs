/*
 * Holds a sign-in reward reply from an m_757_toc payload: a success flag, a failure index and
 * reason, and a prop goods list. setData copies the three scalar fields. It then points prop_list
 * at the payload's own sign_in_prop list, dropping the list the constructor made.
 */
using System.Collections.Generic;

public class ResponseSignInReceiveMsg : ResponseMsgBase
{
    private bool is_succ;
    private int fail_index;
    private string fail_reason;
    private List<MyProto.prop_goods_info_toc> prop_list;

    public ResponseSignInReceiveMsg()
    {
        this.is_succ = false;
        this.fail_index = 0;
        this.fail_reason = string.Empty;
        this.prop_list = new List<MyProto.prop_goods_info_toc>();
    }

    public void setIsSucc(bool isSucc)
    {
        this.is_succ = isSucc;
    }

    public bool getIsSucc()
    {
        return this.is_succ;
    }

    public void setFailIndex(int failIndex)
    {
        this.fail_index = failIndex;
    }

    public int getFailIndex()
    {
        return this.fail_index;
    }

    public void setFailReason(string failReason)
    {
        this.fail_reason = failReason;
    }

    public string getFailReason()
    {
        return this.fail_reason;
    }

    /// <summary>
    /// Appends into whatever list prop_list refers to at the time. After setData that is the
    /// payload's list, so entries added here also appear there, and a null argument throws in the
    /// foreach.
    /// </summary>
    public void setPropGoodsInfoTocList(List<MyProto.prop_goods_info_toc> propList)
    {
        foreach (MyProto.prop_goods_info_toc info in propList)
        {
            this.prop_list.Add(info);
        }
    }

    public List<MyProto.prop_goods_info_toc> getPropGoodsInfoTocList()
    {
        return this.prop_list;
    }

    public override void setData(object obj)
    {
        MyProto.m_757_toc data = (MyProto.m_757_toc)obj;
        this.is_succ = data.is_succ;
        this.fail_index = data.fail_index;
        this.fail_reason = data.fail_reason;
        this.prop_list = data.sign_in_prop;

    }
}
