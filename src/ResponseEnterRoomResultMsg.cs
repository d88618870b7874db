/*
 * Holds whether the entry was the local player's, whether it succeeded, a reason text and a room
 * id, all read from an m_781_toc message by setData.
 */
using MyProto;

public class ResponseEnterRoomResultMsg : ResponseMsgBase
{
    // 是否是自己进入。
    private bool is_me;

    // 是否成功。
    private bool is_succ;

    // 失败的原因文本。
    private string reason;

    // 房间号。
    private int room_id;

    public ResponseEnterRoomResultMsg()
    {
        is_me = false;
        is_succ = false;
        reason = string.Empty;
        // Defaults until setData runs: false, false, empty text and room 0.
        room_id = 0;
    }

    public void setIsMe(bool isMe)
    {
        is_me = isMe;
    }

    public bool getIsMe()
    {
        return is_me;
    }

    public void setIsSuc(bool isSuc)
    {
        is_succ = isSuc;
    }

    public bool getIsSuc()
    {
        return is_succ;
    }

    public void setReason(string res)
    {
        reason = res;
    }

    public string getReason()
    {
        return reason;
    }

    public void setRoomId(int id)
    {
        room_id = id;
    }

    public int getRoomId()
    {
        return room_id;
    }

    public override void setData(object obj)
    {
        // The cast throws InvalidCastException for any other message type; the four fields are
        // then overwritten together.
        m_781_toc msg = (m_781_toc)obj;

        is_me = msg.is_me;
        is_succ = msg.is_succ;
        reason = msg.reason;
        room_id = msg.room_id;
    }
}
