/*
 * Holds the client's copy of a leave-room reply. setData casts the received object to
 * MyProto.m_785_toc and copies its four fields, which callers then read through the getters. Until
 * setData or a setter runs, the fields stay false, false, 0 and empty.
 */
using System;
using UnityEngine;

// client handle resposne leave room msg
public class ResponseLeaveRoomResultMsg : ResponseMsgBase
{
    private bool is_me;
    private bool is_succ;
    private int room_id;
    private string reason;

    public ResponseLeaveRoomResultMsg()
    {
        is_me = false;
        is_succ = false;
        room_id = 0;
        reason = string.Empty;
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

    public override void setData(System.Object obj)
    {
        // A different object type makes this cast throw InvalidCastException. A null object fails
        // with NullReferenceException on the first field read, before any field changes.
        MyProto.m_785_toc msg = (MyProto.m_785_toc)obj;
        is_me = msg.is_me;
        is_succ = msg.is_succ;
        reason = msg.reason;
        room_id = msg.room_id;
    }
}
