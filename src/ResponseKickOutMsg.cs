/*
 * Holds the room a player was kicked from and the kick time. setData copies both from an m_810_toc
 * message, or they can be set through the paired setters.
 */
using UnityEngine;

using MyProto;

public class ResponseKickOutMsg : ResponseMsgBase
{
    //被踢出的房间
    private int room_id;
    //踢出的时间
    private int over_time;

    public ResponseKickOutMsg()
    {
        room_id = 0;
        over_time = 0;
    }

    public void setRoomId(int id)
    {
        room_id = id;
    }

    public int getRoomId()
    {
        return room_id;
    }

    public void setOverTime(int time)
    {
        over_time = time;
    }

    public int getOverTime()
    {
        return over_time;
    }

    public override void setData(object obj)
    {
        // The cast throws InvalidCastException for any other message type.
        m_810_toc proto = (m_810_toc)obj;

        room_id = proto.room_id;
        over_time = proto.over_time;
    }
}
