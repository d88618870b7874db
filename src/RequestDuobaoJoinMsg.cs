/*
 * Holds the three fields of the action-1409 request, all zero after construction, and on setData
 * copies duobao_no, shangpin_id and join_lottery into a new m_1409_tos held as the base payload.
 */
using MyProto;

public class RequestDuobaoJoinMsg : RequestMsgBase
{
    private long duobao_no;
    private int shangpin_id;
    private int join_lottery;
    public RequestDuobaoJoinMsg()
    {
        duobao_no = 0;
        shangpin_id = 0;
        join_lottery = 0;
        setActionId(1409);
    }

    public void setDuobaoNo(long no)
    {
        duobao_no = no;
    }

    public long getDuobaoNo()
    {
        return duobao_no;
    }

    public void setShangpinId(int id)
    {
        shangpin_id = id;
    }

    public int getShangpinId()
    {
        return shangpin_id;
    }

    public void setJoinLottery(int join)
    {
        join_lottery = join;
    }

    public int getJoinLottery()
    {
        return join_lottery;
    }

    /// <summary>
    /// Takes a snapshot of the fields: setter calls made after this do not change the stored
    /// payload until setData runs again.
    /// </summary>
    public void setData()
    {
        MyProto.m_1409_tos data = new MyProto.m_1409_tos();
        data.duobao_no = duobao_no;
        data.shangpin_id = shangpin_id;
        data.join_lottery = join_lottery;
        setData(data);
    }
}
