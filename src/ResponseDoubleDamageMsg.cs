/*
 * Carries a damage multiplier for one seat's player, with room, table, seat and player ids and the
 * ids of the affected fish. setData copies the ints from an m_10015_toc message. It then appends
 * the message's szfish_id values through setFishId into the list this instance owns.
 */
using System.Collections.Generic;

public class ResponseDoubleDamageMsg : ResponseMsgBase
{
    private int roomId;//房间id
    private int tableId;//桌子id
    private int seat_index;//座位ID
    private int player_id;//玩家id
    /// <summary>
    /// Any int is accepted as the multiplier, and no bounds are applied.
    /// </summary>
    private int double_damage;//伤害倍数
    private List<int> szfish_id;//鱼ID

    public ResponseDoubleDamageMsg()
    {
        roomId = 0;
        tableId = 0;
        seat_index = 0;
        player_id = 0;
        double_damage = 0;
        szfish_id = new List<int>();
    }

    //房间id
    public void setRoomId(int id)
    {
        roomId = id;
    }

    //房间id
    public int getRoomId()
    {
        return roomId;
    }

    //桌子id
    public void setTableId(int id)
    {
        tableId = id;
    }

    //桌子id
    public int getTableId()
    {
        return tableId;
    }

    //座位ID
    public void setSeatIndex(int index)
    {
        seat_index = index;
    }

    //座位ID
    public int getSeatIndex()
    {
        return seat_index;
    }

    //玩家id
    public void setPlayerId(int id)
    {
        player_id = id;
    }

    //玩家id
    public int getPlayerId()
    {
        return player_id;
    }

    //伤害倍数
    public void setDoubleDamage(int id)
    {
        double_damage = id;
    }

    //伤害倍数
    public int getDoubleDamage()
    {
        return double_damage;
    }

    //鱼ID
    public void setFishId(List<int> list)
    {
        // Adds ids after those already present, keeping order and duplicates. For example, {5}
        // followed by {5, 9} gives {5, 5, 9}. A null list throws in the foreach.
        foreach (int v in list)
        {
            szfish_id.Add(v);
        }
    }

    //鱼ID
    public List<int> getFishId()
    {
        // Returns the owned list directly, so caller edits change this object.
        return szfish_id;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       // obj must be an m_10015_toc, or the cast throws InvalidCastException.
       MyProto.m_10015_toc m_10015_toc = (MyProto.m_10015_toc)obj;
       roomId = m_10015_toc.roomId;
       tableId = m_10015_toc.tableId;
       seat_index = m_10015_toc.seat_index;
       player_id = m_10015_toc.player_id;
       double_damage = m_10015_toc.double_damage;
       setFishId(m_10015_toc.szfish_id);
    }
}
