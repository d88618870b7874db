/*
 * Holds the outcome of a seat entry read from an m_1089_toc message: the is_me and success flags,
 * a reason text, and the room, table, seat and player ids. setData casts the object and overwrites
 * all seven fields, while the setters and getters each touch one field. Every field starts at
 * false, 0 or an empty string.
 */
using MyProto;

public class ResponseEnterSeatResultMsg : ResponseMsgBase
{
    // 是否是自己发送的进入座位.
    private bool is_me;

    // 是否成功。
    private bool is_succ;

    // 失败的原因文本。
    private string reason;

    // 房间号。
    private int room_id;

    // 台子号。
    private int table_id;

    // 座位号。
    private int seat_index;

    // 玩家id。
    private int player_id;

    public ResponseEnterSeatResultMsg()
    {
        is_me = false;
        is_succ = false;
        reason = string.Empty;
        room_id = 0;
        table_id = 0;
        seat_index = 0;
        player_id = 0;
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

    public void setTableId(int id)
    {
        table_id = id;
    }

    public int getTableId()
    {
        return table_id;
    }

    public void setSeatIndex(int index)
    {
        seat_index = index;
    }

    public int getSeatIndex()
    {
        return seat_index;
    }

    public void setPlayerId(int id)
    {
        player_id = id;
    }

    public int getPlayerId()
    {
        return player_id;
    }

    public override void setData(object obj)
    {
        // Any object other than an m_1089_toc throws InvalidCastException here, and a null throws
        // on the first field access, leaving earlier values unchanged.
        m_1089_toc msg = (m_1089_toc)obj;

        is_me = msg.is_me;
        is_succ = msg.is_succ;
        reason = msg.reason;
        room_id = msg.room_id;
        table_id = msg.table_id;
        // seat_index is stored as sent, with no bound against any seat count.
        seat_index = msg.seat_index;
        player_id = msg.player_id;
    }
}
