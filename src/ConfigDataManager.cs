using Util;
using LitJson;
using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// Maps short entity names to the JSON file names of config tables, and reads a table's rows into
/// typed lists.
/// </summary>
public class ConfigDataManager : Singleton<ConfigDataManager>
{

    private Dictionary<string/**实体名字*/, string/**对应json的名字*/> JsonFileName;

    public ConfigDataManager()
        : base()
    {
    }

    /**
     * 配置文件名集合初始化
     */

    public void Init()
    {
        // A new dictionary is built on every call, so calling Init again rebuilds the map rather
        // than hitting duplicate keys.
        JsonFileName = new Dictionary<string, string>();
        JsonFileName.Add("Battery", "battery");
        JsonFileName.Add("FallItem", "fall_item_buyu");
        JsonFileName.Add("Gift", "gift_bag_every_day");
        JsonFileName.Add("Shop", "goods_buyu");
        JsonFileName.Add("ShopZs", "goods_zuanshi");
        JsonFileName.Add("Duobao", "goods_duobao");
        JsonFileName.Add("Items", "items");
        JsonFileName.Add("LvExp", "level_exp_conf");
        JsonFileName.Add("Sign", "sign");
        JsonFileName.Add("Task", "task");
        JsonFileName.Add("Vip", "duobao_buyu_vip");
        JsonFileName.Add("Mall", "goods_zbk");

        JsonFileName.Add("Fish", "duobao_yulei");
        JsonFileName.Add("GunLv", "battery_level_exp_conf");
        // Values may repeat: BGun and Battery both point to the same file. Keys may not, because
        // Add throws on a duplicate.
        JsonFileName.Add("BGun", "battery");
        JsonFileName.Add("Lock", "duobao_jiesuopao");

        JsonFileName.Add("Sensitive", "minganci");
        JsonFileName.Add("Egg", "zadan");
        JsonFileName.Add("Lottery", "choujiang");
        JsonFileName.Add("Box", "shop_baoxiang");
    }

    /**
     * @params key
     * 
     * 获取数据文件路径
     * 
     */

    public string getJsonFile(string key)
    {
        // Returns null for an unknown key, a null key, or a call made before Init; every failure
        // is caught here.
        try
        {
            return JsonFileName[key];
        }
        catch (Exception)
        {
            return null;
        }
    }

    public void LoadData()
    {
    }

    /**
     * @params T类型对应类的泛型
     * @params fileName 数据集合对应文件名
     * 
     * Json数据文件加载
     * 
     */
    public List<T> LoadJson<T>(string fileName)
    {
        // An empty file gives null rather than an empty list, so callers must check for null.
        string fileData = DictMgr.Instance.LoadFileData(fileName);
        if (fileData.Length > 0)
        {
            // LitJson fills public fields by name, so each T needs a parameterless constructor and
            // field names that match the JSON keys.
            List<T> dataList = JsonMapper.ToObject<List<T>>(fileData);
            return dataList;
        }
        return null;
    }

}
