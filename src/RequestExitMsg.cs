/*
 * Builds the action-280 request carrying player_exit_reason, 0 unless setExitReason was called,
 * which setData copies into a new m_280_tos.
 */
using MyProto;

public class RequestExitMsg : RequestMsgBase
{
    private int player_exit_reason;
    public RequestExitMsg()
    {
        player_exit_reason = 0;
        setActionId(280);
    }

    public void setExitReason(int type)
    {
        player_exit_reason = type;
    }

    public int getExitReason()
    {
        return player_exit_reason;
    }

    public void setData()
    {
        MyProto.m_280_tos data = new MyProto.m_280_tos();
        data.player_exit_reason = player_exit_reason;
        setData(data);
    }
}
