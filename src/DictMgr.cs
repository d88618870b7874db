/*
 * Builds the game's lookup tables once assets are ready. LoadCSVData reads the cannon-level and
 * cannon-config tables through ConfigDataManager as JSON, reads the pool table from a CSV text
 * asset, and passes each novice task row on to NewCommerTaskControl. The cannon-level table is
 * keyed by one-based row order. GetGunInd and GetGunLv convert between that index and a level
 * value, and GetGunNextLv and GetGunLastLv step the index while keeping it within 1..Count.
 */
using System.Collections.Generic;
using UnityEngine;
using Util;

/// <summary>
/// 配置字典管理: 炮等级表, 炮配置表, 对象池表和新手任务表, 在资源加载完成后由LoadCSVData一次性填好.
/// </summary>
public class DictMgr : Singleton<DictMgr>
{
    //炮等级数据, 键为炮等级序号(从1开始, 按表中顺序)
    public Dictionary<int, GunLvDataDefine> m_dicGunLvData = new Dictionary<int, GunLvDataDefine>();
    //炮配置, 键为炮id字符串
    public Dictionary<string, GunConfig> m_dicGunConfig = new Dictionary<string, GunConfig>();
    //对象池配置, 键为 "资源id_EPoolResType"
    public Dictionary<string, PoolTable> m_dictPoolTable = new Dictionary<string, PoolTable>();

    /// <summary>
    /// Nothing is prepared at creation; the tables stay empty until LoadCSVData runs.
    /// </summary>
    protected override void Init()
    {
    }

    /// <summary>
    /// 读取数据文件的文本, fileName为Resources下不带扩展名的文件名
    /// </summary>
    public string LoadFileData(string fileName)
    {
        // If no such asset exists, Resources.Load returns null and reading .text throws a
        // NullReferenceException.
        TextAsset textAsset = Resources.Load<TextAsset>(fileName);
        return textAsset.text;
    }

    /// <summary>
    /// None of these loaders reads another's table. All of them must finish before GetGunLv or the
    /// dictionaries are used.
    /// </summary>
    public void LoadCSVData()
    {
        LoadGunLvData();
        LoadGunConfig();
        LoadPoolTable();
        LoadNoviceTaskData();
    }

    /// <summary>
    /// 新手任务表(task)逐行交给新手任务控制器
    /// </summary>
    private void LoadNoviceTaskData()
    {
        List<NoviceTaskDataDefine> dataList = ConfigDataManager.Instance.LoadJson<NoviceTaskDataDefine>(ConfigDataManager.Instance.getJsonFile("Task"));
        for (int i = 0; i < dataList.Count; i++)
        {
            NewCommerTaskControl.Instance.addTaskData(dataList[i]);
        }
    }

    private void LoadGunLvData()
    {
        // Clearing first lets a second call rebuild the table instead of throwing on duplicate
        // keys from Add.
        m_dicGunLvData.Clear();
        List<GunLvDataDefine> dataList = ConfigDataManager.Instance.LoadJson<GunLvDataDefine>(ConfigDataManager.Instance.getJsonFile("GunLv"));
        for (int i = 0; i < dataList.Count; i++)
        {
            GunLvDataDefine data = dataList[i];
            // lv是显示和发炮用的炮等级(倍数), gunNum是炮管数量
            data.lv = data.battery_level;
            data.exp = data.bullet_exp;
            data.gunNum = data.paoguanshuliang;
            // The key is the row position plus one. For example, rows whose battery_level is 1, 2
            // and 5 become keys 1, 2 and 3.
            m_dicGunLvData.Add(i + 1, data);
        }
    }

    private void LoadGunConfig()
    {
        m_dicGunConfig.Clear();
        List<GunDataDefine> dataList = ConfigDataManager.Instance.LoadJson<GunDataDefine>(ConfigDataManager.Instance.getJsonFile("BGun"));
        for (int i = 0; i < dataList.Count; i++)
        {
            GunDataDefine data = dataList[i];
            GunConfig config = new GunConfig();
            config.m_GunID = data.id;
            config.m_GunResID = data.ziyuanid;
            config.m_GunTp = data.wuqileixing;
            config.m_ShotSound = data.paoshengyin;
            // yuwang arrives as text and is parsed here. A non-numeric value throws
            // FormatException and stops the rest of the load.
            config.m_NetID = int.Parse(data.yuwang);
            config.m_bulletID = data.zidanid;
            // Keys are the id's string form, so a lookup passes "101", not 101. A repeated id
            // makes Add throw ArgumentException.
            m_dicGunConfig.Add(data.id.ToString(), config);
        }
    }

    /// <summary>
    /// PoolTable.csv: 首行为表头 id,type,path,count,lifeTime, 之后每行一个池子
    /// </summary>
    private void LoadPoolTable()
    {
        m_dictPoolTable.Clear();
        // Splitting on '\n' leaves a '\r' on each line of a CRLF file, which the Trim below
        // removes.
        string[] lines = LoadFileData("PoolTable").Split('\n');
        // The loop starts at 1 to skip the header row.
        for (int i = 1; i < lines.Length; i++)
        {
            string line = lines[i].Trim();
            // This also skips the empty piece that follows a trailing newline.
            if (line.Length == 0)
            {
                continue;
            }
            // Columns are read by position, so a line with fewer than five fields throws
            // IndexOutOfRangeException, and a comma inside a value shifts every later column.
            string[] cols = line.Split(',');
            PoolTable table = new PoolTable();
            table.m_path = cols[2];
            table.m_count = int.Parse(cols[3]);
            // The invariant culture makes "1.5" parse the same on devices whose locale uses a
            // decimal comma.
            table.m_lifeTime = float.Parse(cols[4], System.Globalization.CultureInfo.InvariantCulture);
            table.m_isExist = false;
            // Id 3 with type 2 gives the key "3_2"; the same pair appearing twice makes Add throw.
            m_dictPoolTable.Add(cols[0] + "_" + cols[1], table);
        }
    }

    /// <summary>
    /// 炮等级转序号, 找不到时为1
    /// </summary>
    public int GetGunInd(int gunLv)
    {
        // Linear scan over every row. An empty table also falls through to 1.
        foreach (KeyValuePair<int, GunLvDataDefine> iter in m_dicGunLvData)
        {
            if (iter.Value.battery_level == gunLv)
            {
                return iter.Key;
            }
        }
        return 1;
    }

    /// <summary>
    /// 序号转炮等级
    /// </summary>
    public int GetGunLv(int ind)
    {
        // Throws KeyNotFoundException for an index outside 1..Count, unlike GetGunInd, which falls
        // back to 1.
        return m_dicGunLvData[ind].battery_level;
    }

    /// <summary>
    /// 下一级的序号, 最高级时不变
    /// </summary>
    public int GetGunNextLv(int ind)
    {
        // With 10 levels, index 4 gives 5 and index 10 stays 10. This relies on LoadGunLvData
        // having built contiguous keys 1..Count.
        return Mathf.Min(ind + 1, m_dicGunLvData.Count);
    }

    /// <summary>
    /// 上一级的序号, 最低级时不变
    /// </summary>
    public int GetGunLastLv(int ind)
    {
        // Doesn't look at the table, so index 1 gives 1 even before any levels are loaded.
        return Mathf.Max(ind - 1, 1);
    }
}
