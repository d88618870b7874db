/// <summary>
/// Holds the outcome of a purchase reply read from an m_540_toc message: a success flag, a failure
/// code and text, the price paid, the amount granted and the VIP grade. setData replaces all six
/// fields together, and each setter replaces one.
/// </summary>
public class ResponseBuyMoneyMsg : ResponseMsgBase
{
    private bool is_succ;//是否成功
    private int fail_index;//失败的原因 
    private string fail_reason;//错误原因 
    /// <summary>
    /// Like the other numeric fields, price relies on the C# default of 0 because the constructor
    /// does not set it.
    /// </summary>
    private int price;//本次消费的人民币数量
    private int num;//获取的钻石数量
    private int vip_grade;//VIP等级

    public ResponseBuyMoneyMsg()
    {
        // A new instance reports failure with code 0 and an empty text until real data is copied
        // in.
        is_succ = false;
        fail_index = 0;
        fail_reason = string.Empty;
        num = 0;
        vip_grade = 0;
    }

    //是否成功
    public void setIsSucc(bool isSucc)
    {
        is_succ = isSucc;
    }

    //是否成功
    public bool getIsSucc()
    {
        return is_succ;
    }

    //失败的原因 
    public void setFailIndex(int failIndex)
    {
        fail_index = failIndex;
    }

    //失败的原因 
    public int getFailIndex()
    {
        return fail_index;
    }

    //错误原因 
    public void setFailReason(string failReason)
    {
        fail_reason = failReason;
    }

    //错误原因 
    public string getFailReason()
    {
        return fail_reason;
    }

    //本次消费的人民币数量
    public void setPrice(int price)
    {
        this.price = price;
    }

    //本次消费的人民币数量
    public int getPrice()
    {
        return price;
    }

    //获取的钻石数量
    public void setNum(int num)
    {
        this.num = num;
    }

    //获取的钻石数量
    public int getNum()
    {
        return num;
    }

    //VIP等级
    public void setVipGrade(int vipGrade)
    {
        vip_grade = vipGrade;
    }

    //VIP等级
    public int getVipGrade()
    {
        return vip_grade;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       // obj has to be an m_540_toc. Otherwise the cast throws InvalidCastException, and a null
       // obj fails on the first field access.
       MyProto.m_540_toc m_540_toc = (MyProto.m_540_toc)obj;
       is_succ = m_540_toc.is_succ;
       fail_index = m_540_toc.fail_index;
       fail_reason = m_540_toc.fail_reason;
       price = m_540_toc.price;
       num = m_540_toc.num;
       vip_grade = m_540_toc.vip_grade;
    }
}
