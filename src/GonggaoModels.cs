using MyProto;
using System.Collections.Generic;
using UnityEngine;
using Util;

/// <summary>
/// Holds the announcement list; it stays null until the setter is first called, so readers must
/// check for null.
/// </summary>
public class GonggaoModels : ModelsBase
{

    private List<system_annoncement_info> m_GongGaoList;

    public GonggaoModels()
    {
    }

    //公告信息
    public List<system_annoncement_info> GongGaoList
    {
        get { return m_GongGaoList; }
        set
        {
            // Stores the caller's list itself, not a copy, so later changes to that list show up
            // here.
            m_GongGaoList = value;
        }
    }

}
