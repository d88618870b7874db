/*
 * Carries the result of a fish kill reported by the server: which seat and player scored, the gold
 * won, the gun used, the reward multiple, the killed fish ids and any dropped items. setData
 * copies the scalar fields from an m_10007_toc message and passes its two lists to setFishId and
 * setFallItems. Those two methods append, so the list contents build up across calls instead of
 * being replaced. The getters hand out the stored values, and the two lists come back as the
 * instance's own List objects.
 */
using UnityEngine;
using System.Collections.Generic;

using MyProto;

public class ResponseFishDeadMsg : ResponseMsgBase
{
    //房间号ID
    private int roomId;
    //桌子号ID
    private int tableId;
    //座位号ID
    private int seat_id;
    //玩家ID
    private int player_id;
    //本次收获的金币
    private int gold;
    //炮筒ID
    private int gun_id;
    //炮类型
    private int gun_lv;
    //鱼死亡奖励倍数
    private int multiple;
    //已死亡的鱼的列表
    private List<int> szfish_id;
    //触发属性 
    private int trigger_property;
    //掉落物品
    private List<fall_item_toc> v_fall_items;
    //奖金总额
    private float total_gold;


    /// <summary>
    /// Zeroes every number and creates both lists here, so getFishId and getFallItems return an
    /// empty list rather than null before setData runs.
    /// </summary>
    public ResponseFishDeadMsg()
    {
        roomId      = 0;
        tableId     = 0;
        player_id   = 0;
        seat_id     = 0;
        gold        = 0;
        gun_id      = 0;
        gun_lv      = 0;
        multiple    = 0;
        szfish_id   = new List<int>();
        trigger_property = 0;
        v_fall_items = new List<fall_item_toc>();
        total_gold = 0f;
    }

    public void setTotalGold(float num)
    {
        total_gold = num;
    }

    public float getTotalGold()
    {
        return total_gold;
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

    public void setPlayerId(int id)
    {
        player_id = id;
    }

    public int getPlayerId()
    {
        return player_id;
    }

    public void setSeatId(int id)
    {
        seat_id = id;
    }

    public int getSeatId()
    {
        return seat_id;
    }

    public void setGold(int num)
    {
        gold = num;
    }

    public int getGold()
    {
        return gold;
    }

    public void setGunId(int id)
    {
        gun_id = id;
    }

    public int getGunId()
    {
        return gun_id;
    }

    public void setGunLv(int lv)
    {
        gun_lv = lv;
    }

    public int getGunLv()
    {
        return gun_lv;
    }

    public void setMultiple(int mul)
    {
        multiple = mul;
    }

    public int getMultiple()
    {
        return multiple;
    }

    /// <summary>
    /// Appends each id in order and keeps duplicates, so a second call adds to what is already
    /// held, e.g. [3, 5] followed by [5] leaves [3, 5, 5]; a null list throws
    /// NullReferenceException in the foreach.
    /// </summary>
    public void setFishId(List<int> list)
    {
        foreach (int tmpValue in list)
        {
            szfish_id.Add(tmpValue);
        }
    }

    public List<int> getFishId()
    {
        return szfish_id;
    }

    public void setTriggerProperty(int num)
    {
        trigger_property = num;
    }

    public int getTriggerProperty()
    {
        return trigger_property;
    }

    /// <summary>
    /// Works the same way as setFishId: items pile up across calls in arrival order, and a null
    /// list throws NullReferenceException.
    /// </summary>
    public void setFallItems(List<fall_item_toc> list)
    {
        foreach (fall_item_toc tmpValue in list)
        {
            v_fall_items.Add(tmpValue);
        }
    }

    public List<fall_item_toc> getFallItems()
    {
        return v_fall_items;
    }

    public override void setData(object obj)
    {
        // The cast throws InvalidCastException if obj is not an m_10007_toc; every later line is a
        // plain copy or an append, so their order has no effect on the result.
        m_10007_toc proto = (m_10007_toc)obj;

        roomId = proto.roomId;
        tableId = proto.tableId;
        seat_id = proto.seat_id;
        player_id = proto.player_id;
        gold = proto.gold;
        gun_id = proto.gun_id;
        gun_lv = proto.gun_lv;
        multiple = proto.multiple;
        trigger_property = proto.trigger_property;
        setFishId(proto.szfish_id);
        setFallItems(proto.v_fall_items);
        total_gold = proto.total_gold;
    }
}
