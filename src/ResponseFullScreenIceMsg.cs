/*
 * Records a full-screen freeze event: room, table, seat, player, freeze time and a list of fish
 * ids. setData copies the scalar fields from an m_10032_toc message and appends its ids through
 * setSzfishId, so the list grows if the object is filled more than once.
 */
using UnityEngine;
using System.Collections.Generic;

using MyProto;

public class ResponseFullScreenIceMsg : ResponseMsgBase
{
    /// <summary>
    /// These five ints start at zero and are copied straight from the message, without checks.
    /// </summary>
    private int roomId;
    private int tableId;
    private int seat_index;
    private int player_id;
    private int frozen_time;
    //已死亡的鱼的列表
    private List<int> szfish_id;

    public ResponseFullScreenIceMsg()
    {
        roomId = 0;
        tableId = 0;
        seat_index = 0;
        player_id = 0;
        frozen_time = 0;
        // The list is created here and is only ever appended to, so getSzfishId does not return
        // null.
        szfish_id = new List<int>();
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

    public void setFrozenTime(int time)
    {
        frozen_time = time;
    }

    public int getFrozenTime()
    {
        return frozen_time;
    }

    /// <summary>
    /// Appends each id in order and keeps duplicates; a null list throws NullReferenceException.
    /// </summary>
    public void setSzfishId(List<int> list)
    {
        foreach (int tmpValue in list)
        {
            szfish_id.Add(tmpValue);
        }
    }

    public List<int> getSzfishId()
    {
        return szfish_id;
    }

    public override void setData(object obj)
    {
        // The cast throws InvalidCastException if obj is not an m_10032_toc.
        m_10032_toc proto = (m_10032_toc)obj;

        roomId = proto.roomId;
        tableId = proto.tableId;
        seat_index = proto.seat_index;
        player_id = proto.player_id;
        frozen_time = proto.frozen_time;
        setSzfishId(proto.szfish_id);
    }
}
