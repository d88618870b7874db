/*
 * Builds the action-774 request, sending player_id (0 until setPlayerId is called) in a new
 * m_774_tos created by setData.
 */
using MyProto;

public class RequestEggInfosMsg : RequestMsgBase
{
	private int player_id;
	public RequestEggInfosMsg()
    {
        player_id = 0;
		setActionId(774);
    }
	public void setPlayerId(int id)
    {
		player_id = id;
    }
	public int getPlayerId()
    {
		return player_id;
    }

    public void setData()
    {
        MyProto.m_774_tos data = new MyProto.m_774_tos();
		data.player_id = player_id;
        setData(data);
    }
}
