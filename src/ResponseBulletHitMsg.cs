/*
 * Reports which fish one bullet hit: room, table, player and seat ids, a long bullet id, and a
 * list of fish ids. setData copies the scalar ids from an m_10006_toc message. It then appends the
 * message's szfish_id values through setFishId into the list created in the constructor.
 */
using System.Collections.Generic;

public class ResponseBulletHitMsg : ResponseMsgBase
{
    private int roomId;//房间id
    private int tableId;//桌子id
    private int player_id;//玩家id
    private int seat_id;//座位ID
    /// <summary>
    /// Unlike the int ids beside it, the bullet id is a long, and both setBulletId and setData keep
    /// it at full width.
    /// </summary>
    private long bullet_id;//子弹id
    private List<int> szfish_id;//鱼ID

    public ResponseBulletHitMsg()
    {
        roomId = 0;
        tableId = 0;
        player_id = 0;
        seat_id = 0;
        bullet_id = 0;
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

    //座位ID
    public void setSeatId(int id)
    {
        seat_id = id;
    }

    //座位ID
    public int getSeatId()
    {
        return seat_id;
    }

    //子弹id
    public void setBulletId(long id)
    {
        bullet_id = id;
    }

    //子弹id
    public long getBulletId()
    {
        return bullet_id;
    }

    //鱼ID
    public void setFishId(List<int> list)
    {
        // Appends each id in order after the existing ones, without clearing or removing
        // duplicates. For example, {3, 7} followed by {7} leaves {3, 7, 7}. A null list throws
        // NullReferenceException.
        foreach (int v in list)
        {
            szfish_id.Add(v);
        }
    }

    //鱼ID
    public List<int> getFishId()
    {
        // Returns the live list that setFishId fills, not a snapshot.
        return szfish_id;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       MyProto.m_10006_toc m_10006_toc = (MyProto.m_10006_toc)obj;
       roomId = m_10006_toc.roomId;
       tableId = m_10006_toc.tableId;
       seat_id = m_10006_toc.seat_id;
       player_id = m_10006_toc.player_id;
       bullet_id = m_10006_toc.bullet_id;
       setFishId(m_10006_toc.szfish_id);
    }
}
