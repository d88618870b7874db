/*
 * Gathers room, table, seat, player and bomb ids plus a list of fish ids for the action-10034
 * request, and copies them into a new m_10034_tos on setData. The five ints start at 0 and the
 * fish list starts empty.
 */
using System.Collections.Generic;
using MyProto;

public class RequestFullScreenBombMsg : RequestMsgBase
{
    private int roomId;      //房间ID
    private int tableId;     //桌子ID
    private int seat_index;  // 座位索引
    private int player_id;    //玩家ID
    private int full_bomb_fish_id;  // 全屏炸弹ID
    private List<int> szfish_id;       //鱼ID
    public RequestFullScreenBombMsg()
    {
        roomId = 0;
        tableId = 0;
        seat_index = 0;
        player_id = 0;
        full_bomb_fish_id = 0;
        szfish_id = new List<int>();
        setActionId(10034);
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

    public void setFullBombFishId(int id)
    {
        full_bomb_fish_id = id;
    }

    public int getFullBombFishId()
    {
        return full_bomb_fish_id;
    }

    /// <summary>
    /// Appends rather than replaces: calling with [3, 5] and then [5] leaves szfish_id as [3, 5,
    /// 5], and a null list throws as soon as the foreach starts.
    /// </summary>
    public void setFishId(List<int> list)
    {
        foreach (int item in list)
        {
            szfish_id.Add(item);
        }
    }

    /// <summary>
    /// Returns the stored list itself, so items a caller adds to it are also sent by the next
    /// setData.
    /// </summary>
    public List<int> getFishId()
    {
        return szfish_id;
    }

    public void setData()
    {
        MyProto.m_10034_tos data = new MyProto.m_10034_tos();
        data.roomId = roomId;
        data.tableId = tableId;
        data.seat_index = seat_index;
        data.player_id = player_id;
        data.full_bomb_fish_id = full_bomb_fish_id;
        // Each fish id is added one by one to the payload's own szfish_id list.
        foreach (int item in getFishId())
        {
            data.szfish_id.Add(item);
        }
        setData(data);
    }
}
