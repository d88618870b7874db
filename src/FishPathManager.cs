using UnityEngine;
using System.Collections.Generic;
using Engine;

public class FishPathPoint
{
    public float m_radianDir;
    public float m_angleDir;
    public float m_length;
    public float m_totalLength;
    public float m_posX;
    public float m_posY;
}

/// <summary>
/// Both lists start empty. m_pointCount and m_totalLength are set separately and are not taken from
/// the lists.
/// </summary>
public class CFishPathData
{
    public int m_pathId;
    public List<Vector2> m_pathPointList = new List<Vector2>();
    public float m_totalLength;
    public int m_pointCount;
    public List<FishPathPoint> m_pathList = new List<FishPathPoint>();
}
