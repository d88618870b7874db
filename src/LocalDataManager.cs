using System.Text;
using UnityEngine;
using Util;
/// <summary>
/// 本地存储管理
/// </summary>
public class LocalDataManager :Singleton<LocalDataManager> 
{
    
    /// <summary>
    /// 构造方法
    /// </summary>
    public LocalDataManager()
    {

    }

    /// <summary>
    /// 初始化
    /// </summary>
    protected  void Init()
    {

    }

    /// <summary>
    /// 获取本地存储String型数据
    /// </summary>
    /// <param name="key">本地存储名</param>
    /// <param name="defaultVal">默认值</param>
    /// <returns></returns>
    public string getStringValue(string key,string defaultVal)
    {
       // This first assignment is always overwritten; PlayerPrefs.GetString already returns
       // defaultVal when the key is missing.
       string result = defaultVal;

       result =PlayerPrefs.GetString(key,defaultVal);
       return result;
    }

    /// <summary>
    /// 设置本地存储String型数据
    /// </summary>
    /// <param name="key">本地存储名</param>
    /// <param name="val">存储值</param>
    public void setStringValue(string key,string val)
    {
        PlayerPrefs.SetString(key,val);
    }

    /// <summary>
    /// 获取本地存储int型数据
    /// </summary>
    /// <param name="key">本地存储名</param>
    /// <param name="defaultVal">默认值</param>
    /// <returns></returns>
    public int getIntValue(string key, int defaultVal)
    {
        int result = defaultVal;

        // PlayerPrefs returns defaultVal when the key is absent, so callers cannot tell "never
        // saved" from "saved the default".
        result = PlayerPrefs.GetInt(key, defaultVal);    
        return result;
    }

    /// <summary>
    /// 设置本地存储Int型数据
    /// </summary>
    /// <param name="key">本地存储名</param>
    /// <param name="val">存储值</param>
    public void setIntValue(string key, int val)
    {
        PlayerPrefs.SetInt(key, val);
    }

    /// <summary>
    /// 获取本地存储float型数据
    /// </summary>
    /// <param name="key">本地存储名</param>
    /// <param name="defaultVal">默认值</param>
    /// <returns></returns>
    public float getFloatValue(string key, float defaultVal)
    {
        float result = defaultVal;

        // The setter for this key is named setFloatgValue; callers must use that name.
        result =PlayerPrefs.GetFloat(key, defaultVal);    
        return result;
    }

    /// <summary>
    /// 设置本地存储Float型数据
    /// </summary>
    /// <param name="key">本地存储名</param>
    /// <param name="val">存储值</param>
    public void setFloatgValue(string key, float val)
    {
        PlayerPrefs.SetFloat(key, val);
    }

    /// <summary>
    /// 获取本地存储Bool型数据
    /// 0表示false；1表示true
    /// </summary>
    /// <param name="key">本地存储名</param>
    /// <param name="defaultVal">默认值</param>
    /// <returns></returns>
    public bool getBoolValue(string key,bool defaultVal)
    {
        // PlayerPrefs has no bool type, so bools are kept as ints: 1 is true and every other
        // stored value reads as false.
        int tmpdefVal =0;


        if(defaultVal==true)
        {
            tmpdefVal = 1;
        }
        
        tmpdefVal = PlayerPrefs.GetInt(key, tmpdefVal);

        // Only exactly 1 counts as true; a stored 2 or -1 reads as false even though setBoolValue
        // never writes them.
        if(tmpdefVal ==1)
        {
            return true;
        }
        return false;

    }

    /// <summary>
    /// 设置本地存储Bool型数据
    /// 0表示false 1表示 true
    /// </summary>
    /// <param name="key">本地存储名</param>
    /// <param name="val">存储值</param>
    public void setBoolValue(string key, bool val)
    {
        int tmpdefVal = 0;

        if (val == true)
        {
            tmpdefVal = 1;
        }
        // Writes 1 for true and 0 for false, which matches the single value getBoolValue accepts
        // as true.
        PlayerPrefs.SetInt(key, tmpdefVal);
    }
}
