/*
 * Holds a successful lottery reply. setData casts the received object to MyProto.m_10028_toc and
 * copies the room, table, seat and player, plus the lottery, diamond and gold amounts, all as
 * ints. Each field has a matching getter and setter.
 */
using System;
using UnityEngine;

public class ResponseLotterySucMsg : ResponseMsgBase
{
    private int roomId;
    private int tableId;
    private int seat_index;
    private int player_id;
    private int lottery;
    private int diamonds;
    private int gold;

    public ResponseLotterySucMsg()
    {
        roomId = 0;
        tableId = 0;
        seat_index = 0;
        player_id = 0;
        lottery = 0;
        diamonds = 0;
        gold = 0;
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

    public void setLottery(int num)
    {
        lottery = num;
    }

    public int getLottery()
    {
        return lottery;
    }

    public void setDiamonds(int num)
    {
        diamonds = num;
    }

    public int getDiamonds()
    {
        return diamonds;
    }

    public void setGold(int num)
    {
        gold = num;
    }

    public int getGold()
    {
        return gold;
    }

    public override void setData(System.Object obj)
    {
        // All seven fields are overwritten from the message. An object of another type makes the
        // cast throw InvalidCastException, and a null one throws NullReferenceException; in both
        // cases no field changes.
        MyProto.m_10028_toc msg = (MyProto.m_10028_toc) obj;
        roomId = msg.roomId;
        tableId = msg.tableId;
        seat_index = msg.seat_index;
        player_id = msg.player_id;
        lottery = msg.lottery;
        diamonds = msg.diamonds;
        gold = msg.gold;
    }
}
