using MyProto;
using System.Collections.Generic;
/// <summary>
/// 使用道具成功返回数据
/// </summary>
public	class ResponseUsePropMsg : ResponseMsgBase
{

	private bool is_succ;

	private int fail_index;

	private string fail_reason;

	private int prop_id;

	private int prop_num;

	private int jump_to;

    private List<prop_goods_info_toc> prop_list;

	/// <summary>
	/// The list is created here so that appends and the getter work before setData runs.
	/// </summary>
	public ResponseUsePropMsg()
    {
		is_succ=false;
		fail_index=0;
		fail_reason=string.Empty;
		prop_id=0;
		prop_num=0;
		jump_to=0;
		prop_list=new List<prop_goods_info_toc>();
	}


	public void setIsSucc (bool isSuc)
    {
		is_succ = isSuc;
	}
	public bool getIsSucc ()
    {
		return is_succ;
	}
	public void setFailIndex (int index)
    {
		fail_index = index;
	}
	public int getFailIndex ()
    {
		return fail_index;
	}
	public void setFailReason (string str)
    {
		fail_reason = str;
	}
	public string getFailReason ()
    {
		return fail_reason;
	}
	public void setPropId (int id)
    {
		prop_id = id;
	}
	public int getPropId ()
    {
		return prop_id;
	}
	public void setPropNum (int num)
    {
		prop_num = num;
	}
	public int getPropNum ()
    {
		return prop_num;
	}
	public void setJumpTo (int num)
    {
		jump_to = num;
	}
	public int getJumpTo ()
    {
		return jump_to;
	}
    /// <summary>
    /// Appends to the current list instead of replacing it, so calling twice keeps duplicates. A
    /// null argument throws NullReferenceException in the foreach.
    /// </summary>
    public void setPropGoodsInfoTocList(List<prop_goods_info_toc> propList)
    {
        foreach (prop_goods_info_toc pb in propList)
        {
            prop_list.Add(pb);
        }
    }

    public List<prop_goods_info_toc> getPropGoodsInfoTocList()
    {
        return prop_list;
    }

    /// <summary>
    /// Casts to m_630_toc; any other type throws InvalidCastException. After this, prop_list refers
    /// to the packet's own list object, so later appends through setPropGoodsInfoTocList change
    /// that list too.
    /// </summary>
    public override void setData(object obj)
    {
        m_630_toc pb = (m_630_toc)obj;

        is_succ = pb.is_succ;
        fail_index = pb.fail_index;
        fail_reason = pb.fail_reason;
        prop_list = pb.prop_list;
        jump_to = pb.jump_to;
        prop_list = pb.prop_list;

    }
}
