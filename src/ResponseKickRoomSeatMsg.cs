/*
 * Describes a removal from a room seat: a reason index and text, room, table, seat index and an
 * extra data value. The constructor sets its defaults through the properties, while setData writes
 * the backing fields directly from an m_809_toc message. Both routes store into the same six
 * fields.
 */
using UnityEngine;

using MyProto;

public class ResponseKickRoomSeatMsg : ResponseMsgBase
{
    //被踢出的索引
    private int reason_index;
    //被踢出的原因
    private string reason;
    //被踢出的房间ID
    private int room_id;
    //被踢出的桌子ID
    private int table_id;
    //被踢出的座位号索引
    private int seat_index;
    //被踢出的数据
    private int data;

    public ResponseKickRoomSeatMsg()
    {
        // Going through the properties has the same effect as assigning the fields, since each
        // accessor is a plain read or write, so the order of these lines does not matter.
        Reason_index = 0;
        Reason = string.Empty;
        Table_id = 0;
        Room_id = 0;
        Seat_index = 0;
        Data = 0;
    }

    //被踢出的索引
    public int Reason_index
    {
        get { return reason_index; }
        set { reason_index = value; }
    }

    //被踢出的原因
    public string Reason
    {
        get { return reason; }
        set { reason = value; }
    }

    //被踢出的房间ID
    public int Room_id
    {
        get { return room_id; }
        set { room_id = value; }
    }

    //被踢出的桌子ID
    public int Table_id
    {
        get { return table_id; }
        set { table_id = value; }
    }

    //被踢出的座位号索引
    public int Seat_index
    {
        get { return seat_index; }
        set { seat_index = value; }
    }

    //被踢出的数据
    public int Data
    {
        get { return data; }
        set { data = value; }
    }

    public override void setData(object obj)
    {
        // The cast throws InvalidCastException if obj is not an m_809_toc; the six fields are then
        // overwritten one to one.
        m_809_toc proto = (m_809_toc)obj;

        reason_index = proto.reason_index;
        reason = proto.reason;
        room_id = proto.room_id;
        table_id = proto.table_id;
        seat_index = proto.seat_index;
        data = proto.data;
    }
}
