/*
 * Holds the list of gun entries from an m_10009_toc message. Both setData and setGunInfoList store
 * the given list object itself instead of copying it, so later changes to that list show through
 * getGunInfoList.
 */
using UnityEngine;
using System.Collections.Generic;

using MyProto;

public class ResponseFortInfosMsg : ResponseMsgBase
{
    //炮筒列表信息
    private List<m_10008_toc> v_gun_info_list;

    public ResponseFortInfosMsg()
    {
        v_gun_info_list = new List<m_10008_toc>();
    }

    public void setGunInfoList(List<m_10008_toc> list)
    {
        v_gun_info_list = list;
    }

    public List<m_10008_toc> getGunInfoList()
    {
        return v_gun_info_list;
    }

    public override void setData(object obj)
    {
        m_10009_toc proto = (m_10009_toc)obj;

        v_gun_info_list = proto.v_gun_info_list;
    }
}
