using System.Collections.Generic;
using UnityEngine;


public class FishPathData
{
    public int           m_pathIndex;
    public int           m_nodeCount;
    public float         m_pathLenght;
    public int           m_bForanePath;
    public int           m_bFixedPath;
    public List<Vector3> m_nodeData = new List<Vector3>();

    //用于生成路线游动代码
    public string        m_lastAmendTime = string.Empty;    //为分配的时间
    /// <summary>
    /// Starts at -1.0 rather than 0, so a new path can be told apart from one given a 0 percentage.
    /// </summary>
    public float         m_showActPert   = -1.0f;           //显示百分比

}
