/*
 * Carries the items dropped for one seat: room, table, seat and player ids plus a list of
 * fall_item_toc entries. setData copies the ids from an m_10039_toc message. It then appends the
 * message's v_fall_items through setFallItems into a list that the constructor creates once and
 * that stays in place.
 */
using System.Collections.Generic;

public class ResponseBitFishDropJQMsg : ResponseMsgBase
{
    private int roomId;//房间id
    private int tableId;//桌子id
    private int seat_index;//座位ID
    private int player_id;//玩家id
    private List<MyProto.fall_item_toc> v_fall_items;//掉落物 

    public ResponseBitFishDropJQMsg()
    {
        roomId = 0;
        tableId = 0;
        player_id = 0;
        seat_index = 0;
        v_fall_items = new List<MyProto.fall_item_toc>();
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
        // setSeatId and getSeatId read and write seat_index, the same field that setData fills
        // from the message's seat_index.
        seat_index = id;
    }

    //座位ID
    public int getSeatId()
    {
        return seat_index;
    }

    //掉落物 
    public void setFallItems(List<MyProto.fall_item_toc> list)
    {
        // Adds each entry in order after any entries already held, and nothing is cleared first.
        // For example, two entries and then one more leave three. A null argument throws in the
        // foreach.
        foreach (MyProto.fall_item_toc v in list)
        {
            v_fall_items.Add(v);
        }
    }

    //掉落物 
    public List<MyProto.fall_item_toc> getFallItems()
    {
        // Hands back the owned list rather than a copy.
        return v_fall_items;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       MyProto.m_10039_toc m_10039_toc = (MyProto.m_10039_toc)obj;
       roomId = m_10039_toc.roomId;
       tableId = m_10039_toc.tableId;
       seat_index = m_10039_toc.seat_index;
       player_id = m_10039_toc.player_id;
       setFallItems(m_10039_toc.v_fall_items);
    }
}
