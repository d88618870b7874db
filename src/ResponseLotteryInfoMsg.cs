/*
 * Holds a lottery update for one seat. setData casts the received object to MyProto.m_10027_toc
 * and copies room, table, seat, player, lottery score and lottery fish count. The fish count is
 * reached through the Lottery_fish property, the other fields through get and set methods.
 */
using System;
using UnityEngine;

public class ResponseLotteryInfoMsg : ResponseMsgBase
{
    private int roomId;
    private int tableId;
    private int seat_index;
    private int player_id;
    private int lottery_score;
    private int lottery_fish;

    public ResponseLotteryInfoMsg()
    {
        roomId = 0;
        tableId = 0;
        seat_index = 0;
        player_id = 0;
        lottery_score = 0;
        lottery_fish = 0;
    }

    /// <summary>
    /// This is a plain wrapper over lottery_fish with no checks. setData also writes through it.
    /// </summary>
    public int Lottery_fish
    {
        get { return lottery_fish; }
        set { lottery_fish = value; }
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

    public void setLotteryScore(int score)
    {
        lottery_score = score;
    }

    public int getLotteryScore()
    {
        return lottery_score;
    }

    public override void setData(System.Object obj)
    {
        MyProto.m_10027_toc msg = (MyProto.m_10027_toc) obj;
        roomId = msg.roomId;
        tableId = msg.tableId;
        seat_index = msg.seat_index;
        player_id = msg.player_id;
        lottery_score = msg.lottery_score;
        // This assigns through the property rather than the field. Both end in the same assignment
        // to lottery_fish.
        Lottery_fish = msg.lottery_fish;
    }
}
