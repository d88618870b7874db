/*
 * Carries a leave-seat reply to the client. setData casts the received object to
 * MyProto.m_1092_toc and copies whether the reply concerns this client, whether it succeeded, the
 * reason, and the player and seat. Each field has a get and set pair. Room and table ids are
 * filled only through their setters.
 */
using System;
using UnityEngine;

public class ResponseLeaveSeatResultMsg : ResponseMsgBase
{
    private int room_id;
    private int table_id;
    private bool is_me;
    private bool is_succ;
    private int player_id;
    private int seat_index;
    private string reason;

    public ResponseLeaveSeatResultMsg()
    {
        room_id = 0;
        table_id = 0;
        is_me = false;
        is_succ = false;
        player_id = 0;
        seat_index = 0;
        reason = string.Empty;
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

    public void setPlayerId(int id)
    {
        player_id = id;
    }

    public int getPlayerId()
    {
        return player_id;
    }

    public void setSeatIndex(int index)
    {
        seat_index = index;
    }

    public int getSeatIndex()
    {
        return seat_index;
    }

    public override void setData(System.Object obj)
    {
        // setData never reads a room or table id, so those keep the constructor's 0 or whatever
        // setRoomId and setTableId stored earlier. A wrong object type makes the cast throw
        // InvalidCastException.
        MyProto.m_1092_toc msg = (MyProto.m_1092_toc)obj;
        is_me = msg.is_me;
        is_succ = msg.is_succ;
        reason = msg.reason;
        player_id = msg.player_id;
        seat_index = msg.seat_index;
    }
}
