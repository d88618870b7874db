/*
 * Gathers a batch of fish descriptions for one room and table. setData reads an m_10002_toc
 * message, copies its room and table ids, and appends each m_10001_toc entry to the internal list
 * that getManyFish returns.
 */
using UnityEngine;
using System.Collections.Generic;

using MyProto;

public class ResponseFishInfosMsg : ResponseMsgBase
{
    //房间号
    private int roomId;
    //桌子号
    private int tableId;
    //多条鱼的列表
    private List<m_10001_toc> v_many_fish;

    public ResponseFishInfosMsg()
    {
        roomId      = 0;
        tableId     = 0;
        v_many_fish = new List<m_10001_toc>();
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

    /// <summary>
    /// Appends rather than replaces, so repeated calls make the list longer; a null list throws
    /// NullReferenceException.
    /// </summary>
    public void setManyFish(List<m_10001_toc> list)
    {
        foreach (m_10001_toc tmpValue in list)
        {
            v_many_fish.Add(tmpValue);
        }
    }

    public List<m_10001_toc> getManyFish()
    {
        return v_many_fish;
    }

    public override void setData(object obj)
    {
        m_10002_toc proto = (m_10002_toc)obj;

        roomId = proto.roomId;
        tableId = proto.tableId;
        setManyFish(proto.v_many_fish);
    }
}
