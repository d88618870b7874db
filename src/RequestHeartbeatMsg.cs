/*
 * Keeps an index and a player id for the action-40 message, both zero after construction and
 * readable through their getters; setData stores a new m_40_tos as the payload.
 */
using MyProto;
public class RequestHeartbeatMsg : RequestMsgBase
{
    private long index;
    private int player_id;
    public RequestHeartbeatMsg()
    {
        index = 0;
        player_id = 0;
        setActionId(40);
    }

    public void setPlayerId(int id)
    {
        player_id = id;
    }

    public int getPlayerId()
    {
        return player_id;
    }

    public void setIndex(long id)
    {
        index = id;
    }

    public long getIndex()
    {
        return index;
    }

    public void setData()
    {
        MyProto.m_40_tos data = new MyProto.m_40_tos();
        setData(data);
    }
}
