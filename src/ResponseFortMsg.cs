/*
 * Describes the gun fitted at one seat: room, table, seat index, player, gun id and level, small
 * gun id and locked gun level. setData fills all eight fields from an m_10008_toc message, and
 * each field has a matching setter and getter for setting or reading it on its own.
 */
using UnityEngine;

using MyProto;

public class ResponseFortMsg : ResponseMsgBase
{
    //房间号ID
    private int roomId;
    //桌位号ID
    private int tableId;
    //座位号ID
    private int seat_index;
    //玩家ID
    private int player_id;
    //炮筒ID
    private int gun_id;
    //炮类型
    private int gun_lv;
    //小炮类型
    private int little_gun_id;
    //锁定炮的等级
    private int lock_gun_lv;

    /// <summary>
    /// All eight fields start at zero and keep that value until setData or a setter changes them.
    /// </summary>
    public ResponseFortMsg()
    {
        roomId = 0;
        tableId = 0;
        seat_index = 0;
        player_id = 0;
        gun_id = 0;
        gun_lv = 0;
        little_gun_id = 0;
        lock_gun_lv = 0;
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

    public void setGunId(int id)
    {
        gun_id = id;
    }

    public int getGunId()
    {
        return gun_id;
    }

    /// <summary>
    /// The parameter is named id, but its value is stored as the gun level.
    /// </summary>
    public void setGunLv(int id)
    {
        gun_lv = id;
    }

    public int getGunLv()
    {
        return gun_lv;
    }

    public void setLittleGunId(int id)
    {
        little_gun_id = id;
    }

    public int getLittleGunId()
    {
        return little_gun_id;
    }

    public void setLockGunLv(int lv)
    {
        lock_gun_lv = lv;
    }

    public int getLockGunLv()
    {
        return lock_gun_lv;
    }

    public override void setData(object obj)
    {
        // The cast throws InvalidCastException for any other message type. ResponseGunInfoMsg
        // reads the same m_10008_toc shape into the same eight fields, so either class can hold
        // one of these messages.
        m_10008_toc proto = (m_10008_toc)obj;

        roomId = proto.roomId;
        tableId = proto.tableId;
        seat_index = proto.seat_index;
        player_id = proto.player_id;
        gun_id = proto.gun_id;
        gun_lv = proto.gun_lv;
        little_gun_id = proto.little_gun_id;
        lock_gun_lv = proto.lock_gun_lv;
    }
}
