/// <summary>
/// Holds the relief reply: how many relief claims remain and the gold given per claim. Both are
/// zero until setData copies them from an m_778_toc message or a setter overwrites them.
/// </summary>
public class ResponseAlmsInfoMsg : ResponseMsgBase
{
    private int residue_num;//剩余的救济领取次数
    private long relief_gold_num;//每次救济领取的金币数 

    public ResponseAlmsInfoMsg()
    {
        residue_num = 0;
        relief_gold_num = 0;
    }

    //剩余的救济领取次数
    public void setResidueNum(int num)
    {
        residue_num = num;
    }

    //剩余的救济领取次数
    public int getResidueNum()
    {
        return residue_num;
    }

    //每次救济领取的金币数 
    public void setReliefGoldNum(int num)
    {
        relief_gold_num = num;
    }

    //每次救济领取的金币数 
    public long getReliefGoldNum()
    {
        return relief_gold_num;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       // The explicit cast throws InvalidCastException when obj is another message type, and a
       // null obj throws NullReferenceException at the first field read.
       MyProto.m_778_toc m_778_toc = (MyProto.m_778_toc)obj;
       residue_num = m_778_toc.residue_num;
       relief_gold_num = m_778_toc.relief_gold_num;
    }
}
