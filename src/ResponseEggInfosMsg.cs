/*
 * Holds a success flag, failure index and text, a hammer count and three egg counts from an
 * m_774_toc message. setData casts the object and assigns every field straight from it, while the
 * paired setters and getters each read or write a single field. Until setData runs, all counts
 * read 0, the flag false and the text empty.
 */
using MyProto;

public class ResponseEggInfosMsg : ResponseMsgBase
{
    /// 操作是否成功。
    private bool is_succ;
    
    /// 失败原因索引。
    private int fail_index;

	/// <summary>
	/// Failure reason text sent with the result; empty until set.
	/// </summary>
	private string fail_reason;

    /// 锤子数有多少个
    private int hammer_num;

    /// 初级砸蛋数有多少个
    private int elementary_hammer_egg_num;

    /// 中级砸蛋数有多少个
    private int middle_rank_hammer_egg_num;

    /// 高级砸蛋数有多少个
    private int advanced_hammer_egg_num;


    public ResponseEggInfosMsg()
    {
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;
        hammer_num = 0;
        elementary_hammer_egg_num = 0;
        middle_rank_hammer_egg_num = 0;
        advanced_hammer_egg_num = 0;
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

	public void setHammerNum(int num)
	{
		hammer_num = num;
	}

	public int getHammerNum()
	{
		return hammer_num;
	}

	public void setElementaryNum(int num)
	{
		elementary_hammer_egg_num = num;
	}

	public int getElementaryNum()
	{
		return elementary_hammer_egg_num;
	}

	public void setMiddleNum(int num)
	{
		middle_rank_hammer_egg_num = num;
	}

	public int getMiddleNum()
	{
		return middle_rank_hammer_egg_num;
	}

	public void setAdvancedNum(int num)
	{
		advanced_hammer_egg_num = num;
	}

	public int getAdvancedNum()
	{
		return advanced_hammer_egg_num;
	}

    public override void setData(object obj)
    {
        // A null obj passes the cast and then throws on the first field read; an object of another
        // type throws InvalidCastException here.
        m_774_toc msg = (m_774_toc)obj;

        is_succ = msg.is_succ;
        fail_index = msg.fail_index;
        fail_reason = msg.fail_reason;

        // Counts are copied as sent, with no check that they are non-negative.
        hammer_num = msg.hammer_num;
        elementary_hammer_egg_num = msg.elementary_hammer_egg_num;
        middle_rank_hammer_egg_num = msg.middle_rank_hammer_egg_num;
        advanced_hammer_egg_num = msg.advanced_hammer_egg_num;
    }
}
