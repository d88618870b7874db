/*
 * Builds the action-776 request, sending buy_num (0 by default, set through setBuyNum) in a new
 * m_776_tos created by setData.
 */
using MyProto;

public class RequestEggBuyHammerMsg : RequestMsgBase
{
	private int buy_num;
	public RequestEggBuyHammerMsg()
    {
        buy_num = 0;
		setActionId(776);
    }
    public void setBuyNum(int id)
    {
		buy_num = id;
    }
    public int getBuyNum()
    {
		return buy_num;
    }

    public void setData()
    {
        MyProto.m_776_tos data = new MyProto.m_776_tos();
		data.buy_num = buy_num;
        setData(data);
    }
}
