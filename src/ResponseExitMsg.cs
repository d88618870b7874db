/*
 * Holds one exit result int, which setData reads from the info field of an m_280_toc message; it
 * stays 0 until then.
 */
using MyProto;

public class ResponseExitMsg : ResponseMsgBase
{
    // 退出结果。
    private int player_exit_result;

    public ResponseExitMsg()
    {
        player_exit_result = 0;
    }

    public void setPlayerExitResult(int result)
    {
        player_exit_result = result;
    }

    public int getPlayerExitResult()
    {
        return player_exit_result;
    }

    public override void setData(object obj)
    {
        m_280_toc msg = (m_280_toc)obj;

        player_exit_result = msg.info;
    }
}
