using System;
using System.Collections.Generic;


public class GunConfigParser : ControlsBase<GunConfigParser>
{
    public GunConfigParser()
    {
    }

    /// <summary>
    /// Logs and returns null when the level has no entry, so callers must check for null.
    /// </summary>
    public GunLvDataDefine GetGunLvConfigByLevel(int level)
    {
        if (DictMgr.Instance.m_dicGunLvData.ContainsKey(level))
        {
            return DictMgr.Instance.m_dicGunLvData[level];
        }

        MyDebug.LogError("炮等级配置表未找到该等级的配置1，level = " + level);
        return null;
    }

    //根据炮等级获取炮id，默认1炮
    public int GetGunIdByLevel(int level)
    {
        // Scans all entries and returns the key of the first one whose battery_level matches. If
        // none matches, it returns 1.
        int gunid = 1;

        foreach (KeyValuePair<int, GunLvDataDefine> iter in DictMgr.Instance.m_dicGunLvData)
        {
            if (iter.Value.battery_level == level)
            {
                gunid = iter.Key;
                break;
            }
        }
        return gunid;
    }

    /// <summary>
    /// 获取第一个炮的等级
    /// </summary>    
    /// <returns></returns>
    public int GetGunFirstLevel()
    {
        // Returns 0 on an empty table. Otherwise it returns the lv of the entry the dictionary
        // enumerates first.
        if (DictMgr.Instance.m_dicGunLvData.Count <= 0)
        {
            MyDebug.LogError("GunLv炮等级配置表错误");
            return 0;
        }

        return GetGunLastLimitLevel();
    }

    /// <summary>
    /// 获取最大的炮等级
    /// </summary>    
    /// <returns></returns>
    public int GetGunMaxLevel()
    {
        if (DictMgr.Instance.m_dicGunLvData.Count <= 0)
        {
            MyDebug.LogError("GunLv炮等级配置表错误");
            return 0;
        }
        // Reads the entry under key 1, which throws if that key is absent.
        return DictMgr.Instance.m_dicGunLvData[1].lv;
    }


    /// <summary>
    /// 获取当前下一个等级
    /// </summary>
    /// <param name="level"></param>
    /// <returns></returns>
    public int GetGunNextLevel(int level)
    {
        // Logs and returns 0 when the level has no entry. Otherwise it returns that entry's lv.
        if (!DictMgr.Instance.m_dicGunLvData.ContainsKey(level))
        {
            MyDebug.LogError("炮等级配置表未找到该等级的配置2，level = " + level);
            return 0;
        }
        return DictMgr.Instance.m_dicGunLvData[level].lv;
    }

    public int GetGunLastLevel(int level)
    {
        if (!DictMgr.Instance.m_dicGunLvData.ContainsKey(level))
        {
            MyDebug.LogError("炮等级配置表未找到该等级的配置3，level = " + level);
            return 0;
        }
        return DictMgr.Instance.m_dicGunLvData[level].lv;
    }

    public int GetGunLastLimitLevel()
    {
        if (DictMgr.Instance.m_dicGunLvData.Count <= 0)
        {
            MyDebug.LogError("GunLv炮等级配置表错误");
            return 0;
        }

        int level = 0;
        // Takes lv from the first entry enumerated. Dictionary does not promise any order.
        foreach (KeyValuePair<int, GunLvDataDefine> iter in DictMgr.Instance.m_dicGunLvData)
        {
            level = iter.Value.lv;
            break;
        }

        return level;
    }
}
