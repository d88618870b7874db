/*
 * Keeps fish configuration, swim paths and live fish behind one lazily created instance.
 * HandleFishConfig turns JSON rows into FishConfigData keyed by kind id and gathers distinct
 * resource ids. ParserFishPathList reads path XML. It then expands control points into Bézier
 * samples, smooths them and resamples them. Each resulting point stores its position, heading and
 * cumulative length. The transform lookups need those paths loaded first. They map a distance
 * travelled to a position and angle. The fish-object helpers look up live fish, filter out dead or
 * off-screen ones and map colliders to fish.
 */
using Engine;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using UnityEngine;
using System.Security;
using Mono.Xml;
using Util;

public class FishInfoMgr
{
    public EnumSpecialState m_eSpecialState;
    private static FishInfoMgr m_instance;
    public Dictionary<int, CFishPathData> m_dicPathData = new Dictionary<int, CFishPathData>();
    public Dictionary<int, FishConfigData> m_dicConfogData = new Dictionary<int, FishConfigData>();
    public Dictionary<int, CMD_Fish_Data> m_dictFishData = new Dictionary<int, CMD_Fish_Data>();
    /// <summary>
    /// Never cleared by HandleFishConfig, so ids from earlier loads stay in the list.
    /// </summary>
    public List<int> m_listFishResId = new List<int>();
    public Dictionary<int, Fish> m_dictFishObj = new Dictionary<int, Fish>();
    /// <summary>
    /// Built on first access and reused after that.
    /// </summary>
    public static FishInfoMgr Instance 
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new FishInfoMgr();
            }
            return m_instance;
        }
    }

    /// <summary>
    /// Only live fish objects are dropped; config, paths and m_dictFishData keep their contents.
    /// </summary>
    public void Clear()
    {
        m_dictFishObj.Clear();
    }

    public void HandleFishConfig()
    {
        m_dicConfogData.Clear();
        List<FishDataDefine> fishPath = Singleton<ConfigDataManager>.Instance.LoadJson<FishDataDefine>(Singleton<ConfigDataManager>.Instance.getJsonFile("Fish"));
        for (int i = 0; i < fishPath.Count; i++)
        {
            FishConfigData fishConfig = new FishConfigData();
            FishDataDefine data = fishPath[i];
            fishConfig.tag = "Captured";

            fishConfig.m_fishName = data.name;
            fishConfig.m_fishKindID = data.id;
            fishConfig.m_fishResID = data.res_id;
            fishConfig.m_fishMinSpeed = data.min_speed;
            fishConfig.m_minMultiple = data.min_beishu;
            fishConfig.m_maxMultiple = data.max_beishu;
            fishConfig.m_deadProb = data.die_rate;
            // These fields are fixed here rather than read from the JSON row.
            fishConfig.m_deadProbRange = 10;
            fishConfig.m_bonusRate = 10;
            fishConfig.m_minPathIndex = data.min_yudui;
            fishConfig.m_maxPathIndex = data.max_yudui;
            fishConfig.m_deadSoundID = data.die_music;
            fishConfig.m_deadEffectID = data.die_texiao;
            fishConfig.m_deadEffectScale = 1.0f;
            fishConfig.m_showNumber = 1;
            fishConfig.m_showBoss = data.zhanxiantexiao;
            fishConfig.m_isXuan = data.xuanzhuan;
            // Add throws on a repeated kind id, which stops the loop and leaves later rows
            // unloaded.
            m_dicConfogData.Add(fishConfig.m_fishKindID, fishConfig);
            // Linear IndexOf keeps each resource id once, even when several kinds share it.
            if (m_listFishResId.IndexOf(fishConfig.m_fishResID) == -1)
            {
                m_listFishResId.Add(fishConfig.m_fishResID);
            }
        }
    }

    public void ParserFishPathList()
    {
        m_dicPathData.Clear();
        // The text is parsed as XML below despite the method name.
        string strText = AssetLoadManager.Instance.GetCsvData("FishPathList");
        // An empty text leaves m_dicPathData empty, because it was already cleared.
        if(string.IsNullOrEmpty(strText))
        {
            return;
        }

        SecurityParser xmlParse = new SecurityParser();
        xmlParse.LoadXml(strText);
        SecurityElement root = xmlParse.ToXml();
        foreach (SecurityElement item in root.Children)
        {
            // Children with other tags are skipped. A missing or non-integer ID, TotalLength, X or
            // Y makes int.Parse throw.
            if(item.Tag == "FishPath")
            {
                CFishPathData pathData = new CFishPathData();
                pathData.m_pathId = int.Parse(item.Attribute("ID"));
                // Overwritten at the end of CalculateBezierPath2 with the measured sampled length.
                pathData.m_totalLength = int.Parse(item.Attribute("TotalLength"));
                for (int i = 0, iLen = item.Children.Count; i < iLen; ++i)
                {
                    SecurityElement childItem = (SecurityElement)item.Children[i];
                    if(childItem.Tag == "PP")
                    {
                        Vector2 v2Tmp = Vector2.zero;
                        v2Tmp.x = int.Parse(childItem.Attribute("X"));
                        v2Tmp.y = int.Parse(childItem.Attribute("Y"));
                        pathData.m_pathPointList.Add(v2Tmp);
                    }
                }
                // Counts raw control points, not the sampled points added to m_pathList.
                pathData.m_pointCount = pathData.m_pathPointList.Count;
                List<Vector2> tempList = CalculateBezierPath1(pathData.m_pathPointList);
                Vector2[] smoothPath = SmoothTempBezierPath(tempList);
                CalculateBezierPath2(smoothPath, pathData);
                m_dicPathData.Add(pathData.m_pathId, pathData);
            }
        }
    }
    /// <summary>
    /// Reads points as chained cubic segments sharing endpoints: 0–3, 3–6 and so on. With fewer
    /// than four points no samples are made. Points that do not complete a segment are ignored, so
    /// with 9 points, 7 and 8 are dropped.
    /// </summary>
    private List<Vector2> CalculateBezierPath1(List<Vector2> pathList)
    {
        List<Vector2> result = new List<Vector2>();
        for (int i = 0, iLen = pathList.Count - 3; i < iLen; i += 3)
        {
            Vector2 point_0 = pathList[i];
            Vector2 point_1 = pathList[i + 1];
            Vector2 point_2 = pathList[i + 2];
            Vector2 point_3 = pathList[i + 3];
            float pathLength = Vector2.Distance(point_1, point_0) + Vector2.Distance(point_2, point_1) + Vector2.Distance(point_3, point_2);
            // The step is 2 divided by the control-polygon length, clamped to 0.01–0.25. A length
            // of 100 gives 0.02, about 50 samples. A length of 4 gives 0.5, clamped to 0.25, so 4
            // samples. t = 1 is never sampled; the next segment's t = 0 covers that point.
            float step = Mathf.Max(Mathf.Min(2.0f / pathLength, 0.25f), 0.01f);
            float t = 0;
            while (t < 1.0f)
            {
                Vector2 result2 = Vector2.zero;
                cubic_bezier_curve(point_0, point_1, point_2, point_3, t, ref result2);
                result.Add(result2);
                t = t + step;
            }
        }

        return result;
    }

    /// <summary>
    /// Three-point moving average; the first and last samples are kept unchanged so the path ends
    /// stay fixed.
    /// </summary>
    private Vector2[] SmoothTempBezierPath(List<Vector2> pathList)
    {
        int iLen = pathList.Count;
        Vector2[] resultList = new Vector2[iLen];
        for (int i = 0; i < iLen; ++i)
        {
            if (i == 0 || i == iLen - 1)
            {
                resultList[i] = pathList[i];
            }
            else
            {
                resultList[i] = (pathList[i - 1] + pathList[i] + pathList[i + 1]) / 3f;
            }
        }
        return resultList;
    }

    /// <summary>
    /// Treats the smoothed samples as cubic control points again, in groups of four. Each stored
    /// point keeps its position and the chord toward the sample one step ahead. That chord gives
    /// the point's heading, its length and the running total. At t near 1, t + step exceeds 1 and
    /// evaluates the polynomial past the segment end.
    /// </summary>
    private void CalculateBezierPath2(Vector2[] pathList, CFishPathData pathData)
    {
        float totalLength = 0f;
        for (int i = 0, iLen = pathList.Length - 3; i < iLen; i += 3)
        {
            Vector2 point_0 = pathList[i];
            Vector2 point_1 = pathList[i + 1];
            Vector2 point_2 = pathList[i + 2];
            Vector2 point_3 = pathList[i + 3];
            float pathLength = Vector2.Distance(point_1, point_0) + Vector2.Distance(point_2, point_1) + Vector2.Distance(point_3, point_2);
            // Clamped to 0.05–0.25, so each segment yields between 4 and about 20 points.
            float step = Mathf.Max(Mathf.Min(1.0f / pathLength, 0.25f), 0.05f);
            float t = 0f;
            while (t < 1.0f)
            {
                Vector2 result = Vector2.zero;
                Vector2 result2 = Vector2.zero;
                cubic_bezier_curve(point_0, point_1, point_2, point_3, t, ref result);
                cubic_bezier_curve(point_0, point_1, point_2, point_3, t + step, ref result2);
                FishPathPoint transform = new FishPathPoint();
                transform.m_posX = result.x;
                transform.m_posY = result.y;
                transform.m_radianDir = Mathf.Atan2(result2.y - result.y, result2.x - result.x);
                // Degrees with the sign flipped. A heading of π/2 (toward +y) gives -90.
                transform.m_angleDir = -transform.m_radianDir * 180.0f / Mathf.PI;

                float length = Vector2.Distance(result, result2);
                totalLength += length;
                transform.m_length = length;
                transform.m_totalLength = totalLength;
                pathData.m_pathList.Add(transform);
                t = t + step;
            }
        }
        pathData.m_totalLength = totalLength;
    }

    /// <summary>
    /// Cubic Bernstein form: t = 0 gives v0, t = 1 gives v3, and t = 0.5 gives (v0 + 3v1 + 3v2 +
    /// v3) / 8.
    /// </summary>
    private void cubic_bezier_curve(Vector2 v0, Vector2 v1, Vector2 v2, Vector2 v3, float fScalar, ref Vector2 v)
    {
        v = (v0 * ((1 - fScalar) * (1 - fScalar) * (1 - fScalar))) + (v1 * (3 * fScalar * (1 - fScalar) * (1 - fScalar))) + (v2 * (3 * fScalar * fScalar * (1 - fScalar))) + (v3 * (fScalar * fScalar * fScalar));
    }

    /// <summary>
    /// Linear scan for the first point whose cumulative length exceeds fLength, else the last
    /// point. It moves from that point's start by the leftover distance. With chords 2 and 3
    /// (totals 2 and 5), fLength 3.5 picks the second point with 1.5 left over. An unknown pathId
    /// throws KeyNotFoundException.
    /// </summary>
    private Vector2 GetFishTransform(int pathId, float fLength, ref float fRotation)
    {
        Vector2 result = Vector2.zero;
        List<FishPathPoint> pathList = m_dicPathData[pathId].m_pathList;
        for (int i = 0, iLen = pathList.Count; i < iLen; ++i)
        {
            FishPathPoint trans = pathList[i];
            if (trans.m_totalLength > fLength || i == iLen - 1)
            {
                float remainLength = fLength - (trans.m_totalLength - trans.m_length);
                result.x = trans.m_posX + remainLength * Mathf.Cos(trans.m_radianDir);
                result.y = trans.m_posY + remainLength * Mathf.Sin(trans.m_radianDir);
                fRotation = trans.m_angleDir;
                return result;
            }
        }
        return result;
    }

    /// <summary>
    /// Same result as the linear lookup but by binary search, which works because cumulative totals
    /// never decrease. A negative fLength extrapolates backward from the first point. A length past
    /// the total extrapolates forward along the last heading.
    /// </summary>
    public Vector2 GetFishTransform_BinarySearch(int pathId, float fLength, ref float fRotation)
    {
        Vector2 result = Vector2.zero;
        List<FishPathPoint> pathList = m_dicPathData[pathId].m_pathList;
        int iBegin = 0;
        int iEnd = pathList.Count - 1;
        if (fLength < 0)
        {
            FishPathPoint trans = pathList[iBegin];
            float remainLength = fLength - (trans.m_totalLength - trans.m_length);
            result.x = trans.m_posX + remainLength * Mathf.Cos(trans.m_radianDir);
            result.y = trans.m_posY + remainLength * Mathf.Sin(trans.m_radianDir);
            fRotation = trans.m_angleDir;
            return result;
        }
        if (fLength > m_dicPathData[pathId].m_totalLength)
        {
            FishPathPoint trans = pathList[iEnd];
            float remainLength = fLength - (trans.m_totalLength - trans.m_length);
            result.x = trans.m_posX + remainLength * Mathf.Cos(trans.m_radianDir);
            result.y = trans.m_posY + remainLength * Mathf.Sin(trans.m_radianDir);
            fRotation = trans.m_angleDir;
            return result;
        }
        while (iBegin <= iEnd)
        {
            int iMid = (iBegin + iEnd) / 2;

            FishPathPoint trans = pathList[iMid];
            float tmpFrom = trans.m_totalLength - trans.m_length;
            float tmpTo = trans.m_totalLength;
            // Neighbouring intervals share their boundary, so an exact boundary length matches
            // whichever point is probed first.
            if (fLength >= tmpFrom && fLength <= tmpTo)
            {
                float remainLength = fLength - (trans.m_totalLength - trans.m_length);
                result.x = trans.m_posX + remainLength * Mathf.Cos(trans.m_radianDir);
                result.y = trans.m_posY + remainLength * Mathf.Sin(trans.m_radianDir);
                fRotation = trans.m_angleDir;

                return result;
            }
            if (fLength < tmpFrom)
            {
                iEnd = iMid - 1;
            }
            else if (fLength > tmpTo)
            {
                iBegin = iMid + 1;
            }
        }
        // Reached only when no interval matches, for example with a NaN length; fRotation is then
        // left unchanged.
        return result;
    }

    /// <summary>
    /// Returns null for an unknown id instead of throwing.
    /// </summary>
    public Fish GetFishObj(int fishId)
    {
        if (!m_dictFishObj.ContainsKey(fishId))
        {
            return null;
        }
        return m_dictFishObj[fishId];
    }

    /// <summary>
    /// A snapshot: later additions or removals in m_dictFishObj do not affect the returned list.
    /// </summary>
    public List<Fish> GetAllFishObj()
    {
        List<Fish> aList = new List<Fish>();
        foreach (KeyValuePair<int, Fish> fObj in m_dictFishObj)
        {
            aList.Add(fObj.Value);
        }
        return aList;
    }

    public CMD_Fish_Data GetFishData(int fishId)
    {
        if (!m_dictFishData.ContainsKey(fishId))
        {
            return null;
        }
        return m_dictFishData[fishId];
    }

    /// <summary>
    /// A null fish counts as dead.
    /// </summary>
    public bool IsFishDead(Fish fish)
    {
        if (fish == null)
        {
            return true;
        }
        if (fish.IsDead)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Like IsFishDead, but a fish off screen also counts as invalid.
    /// </summary>
    public bool IsFishInvalid(Fish fish)
    {
        if (fish == null)
        {
            return true;
        }
        if (fish.IsDead)
        {
            return true;
        }
        if (!fish.IsInScreen)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns the first valid fish in dictionary enumeration order, or null when every fish is
    /// invalid or none exist.
    /// </summary>
    public Fish GetAutoFish()
    {
        Fish autoFish = null;
        foreach (Fish fishItem in this.m_dictFishObj.Values)
        {
            if (!this.IsFishInvalid(fishItem))
            {
                return fishItem;
            }
        }
        return autoFish;
    }

    /// <summary>
    /// Needs both a parent and a grandparent but reads Fish from the parent. The result is null
    /// when either is missing or the parent has no Fish component.
    /// </summary>
    public Fish GetFishToCollider(Transform collider)
    {
        Fish fish = null;
        if(collider != null && collider.parent != null && collider.parent.parent != null)
        {
            fish = collider.parent.GetComponent<Fish>();
        }
        return fish;
    }
}
