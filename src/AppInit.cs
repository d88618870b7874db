using UnityEngine;

/// <summary>
/// Local app data kept across runs in PlayerPrefs: the resource version and the first-run flag.
/// </summary>
public class AppInit
{
    public class AppData
    {
        // 本地资源版本号
        public string fish_version;
        // 首次运行, the bundles are still to be copied out of StreamingAssets.
        public bool fish_isfirst;
    }

    public static AppData m_data = LoadData();

    private static AppData LoadData()
    {
        AppData data = new AppData();
        data.fish_version = PlayerPrefs.GetString("fish_version", Application.version);
        data.fish_isfirst = PlayerPrefs.GetInt("fish_isfirst", 1) == 1;
        return data;
    }

    public static void SaveData()
    {
        PlayerPrefs.SetString("fish_version", m_data.fish_version);
        PlayerPrefs.SetInt("fish_isfirst", m_data.fish_isfirst ? 1 : 0);
        PlayerPrefs.Save();
    }
}
