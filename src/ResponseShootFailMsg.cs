/*
 * Records a rejected shot from an m_10005_toc payload: the room, table, seat and player ids, the
 * long bullet id and a reason string. setData overwrites all six fields in one call, and the
 * setters and getters each handle one field. Until either runs, the ids are zero and the reason is
 * the empty string.
 */
using System;

public class ResponseShootFailMsg : ResponseMsgBase
{
    private int roomId;
    private int tableId;
    private long bullet_id;
    private int seat_id;
    private int player_id;
    private String er_reason;

    public ResponseShootFailMsg()
    {
        this.roomId = 0;
        this.tableId = 0;
        this.bullet_id = 0;
        this.seat_id = 0;
        this.player_id = 0;
        this.er_reason = string.Empty;
    }

    public void setRoomId(int id)
    {
        this.roomId = id;
    }
    public int getRoomId()
    {
        return this.roomId;
    }

    public void setTableId(int id)
    {
        this.tableId = id;
    }
    public int getTableId()
    {
        return this.tableId;
    }

    public void setBulletId(long id)
    {
        this.bullet_id = id;
    }
    public long getBulletId()
    {
        return this.bullet_id;
    }

    public void setSeatId(int id)
    {
        this.seat_id = id;
    }
    public int getSeatId()
    {
        return this.seat_id;
    }

    public void setPlayerId(int id)
    {
        this.player_id = id;
    }
    public int getPlayerId()
    {
        return this.player_id;
    }

    public void setReason(String str)
    {
        this.er_reason = str;
    }
    public String getReason()
    {
        return this.er_reason;
    }

    public override void setData(object obj)
    {
        // The cast throws InvalidCastException when obj is not an m_10005_toc, before any field is
        // changed.
        MyProto.m_10005_toc data = (MyProto.m_10005_toc)obj;
        this.roomId = data.roomId;
        this.tableId = data.tableId;
        this.bullet_id = data.bullet_id;
        this.seat_id = data.seat_id;
        this.player_id = data.player_id;
        this.er_reason = data.er_reason;


    }
}
