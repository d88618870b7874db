/*
 * Holds a failed lottery reply. setData casts the received object to MyProto.m_10029_toc and
 * copies the room, table, seat and player the failure refers to, plus an error index and error
 * text. Each field has a get and set pair, and all start at 0 or empty.
 */
using System;
using UnityEngine;

public class ResponseLotteryFailMsg : ResponseMsgBase
{
    private int roomId;
    private int tableId;
    private int seat_index;
    private int player_id;
    private int er_index;
    private string er_reason;

    public ResponseLotteryFailMsg()
    {
        roomId = 0;
        tableId = 0;
        seat_index = 0;
        player_id = 0;
        er_index = 0;
        er_reason = string.Empty;
    }

    public void setRoomId(int id)
    {
        roomId = id;
    }

    public int getRoomId()
    {
        return roomId;
    }

    public void setTableId(int id)
    {
        tableId = id;
    }

    public int getTableId()
    {
        return tableId;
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

    public void setErIndex(int index)
    {
        er_index = index;
    }

    public int getErIndex()
    {
        return er_index;
    }

    public void setErReason(string str)
    {
        er_reason = str;
    }

    public string getErReason()
    {
        return er_reason;
    }

    public override void setData(System.Object obj)
    {
        // Every field is overwritten from the message, so values set earlier through the setters
        // do not survive a later setData call. Another object type makes the cast throw
        // InvalidCastException.
        MyProto.m_10029_toc msg = (MyProto.m_10029_toc) obj;
        roomId = msg.roomId;
        tableId = msg.tableId;
        seat_index = msg.seat_index;
        player_id = msg.player_id;
        er_index = msg.er_index;
        er_reason = msg.er_reason;
    }
}
