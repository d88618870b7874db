/*
 * Gathers the gun entries of one room table. setData reads an m_10009_toc message, copies its room
 * and table ids, and appends each m_10008_toc entry to the list that getGunInfoList returns.
 */
using UnityEngine;
using System.Collections.Generic;

using MyProto;

public class ResponseGunInfosMsg : ResponseMsgBase
{
    //房间号ID
    private int roomId;
    //桌子号ID
    private int tableId;
    //多个炮筒的列表
    private List<m_10008_toc> v_gun_info_list;

    public ResponseGunInfosMsg()
    {
        roomId = 0;
        tableId = 0;
        v_gun_info_list = new List<m_10008_toc>();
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
    /// Appends each entry rather than replacing the list, unlike ResponseFortInfosMsg, which keeps
    /// the given list itself. Repeated calls therefore grow the list, and a null list throws
    /// NullReferenceException.
    /// </summary>
    public void setGunInfoList(List<m_10008_toc> list)
    {
        foreach (m_10008_toc tmpValue in list)
        {
            v_gun_info_list.Add(tmpValue);
        }
    }

    public List<m_10008_toc> getGunInfoList()
    {
        return v_gun_info_list;
    }

    public override void setData(object obj)
    {
        m_10009_toc proto = (m_10009_toc)obj;

        roomId = proto.roomId;
        tableId = proto.tableId;
        setGunInfoList(proto.v_gun_info_list);
    }
}
