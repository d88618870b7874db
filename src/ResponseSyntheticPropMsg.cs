using System.Collections.Generic;

/// <summary>
/// Holds the reply to an m_650_toc payload: a success flag, a failure index and reason, and a prop
/// goods list, along with a prop id and count that have their own setters. setData copies the flag,
/// index and reason. It then makes prop_list refer to the payload's own list, replacing the one
/// built in the constructor.
/// </summary>
public class ResponseSyntheticPropMsg : ResponseMsgBase
{
    private bool is_succ;
    private int fail_index;
    private string fail_reason;
    private int prop_id;
    private int prop_num;
    private List<MyProto.prop_goods_info_toc> prop_list;

    public ResponseSyntheticPropMsg()
    {
        this.is_succ = false;
        this.fail_index = 0;
        this.fail_reason = string.Empty;
        this.prop_id = 0;
        this.prop_num = 0;
        this.prop_list = new List<MyProto.prop_goods_info_toc>();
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

    public void setPropId(int id)
    {
        this.prop_id = id;
    }
    public int getPropId()
    {
        return this.prop_id;
    }

    public void setPropNum(int num)
    {
        this.prop_num = num;
    }
    public int getPropNum()
    {
        return this.prop_num;
    }

    /// <summary>
    /// Appends to the current prop_list. After setData that list is the payload's, so additions
    /// here show up there too, and a null argument throws NullReferenceException.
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
        MyProto.m_650_toc data = (MyProto.m_650_toc)obj;
        this.is_succ = data.is_succ;
        this.fail_index = data.fail_index;
        this.fail_reason = data.fail_reason;
        this.prop_list = data.prop_list;
    }
}
