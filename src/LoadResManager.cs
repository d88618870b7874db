/*
 * Starts loading the asset data for the current platform's bundle folder, and when that finishes
 * parses fish settings, fish paths and CSV tables, then sets m_bComplete. m_bLoadRes only records
 * that loading was started.
 */
using UnityEngine;
using Engine;

public class LoadResManager : Util.Singleton<LoadResManager>
{
    public bool m_bLoadRes = false;
    public bool m_bComplete = false;

    protected override void Init()
    {
    }

    public void LoadRes()
    {
        AssetLoadManager.Instance.InitAssetBundlePath();
        // iOS and macOS use the iOS folder, Android its own, and every other platform the Windows
        // folder.
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.OSXPlayer)
        {
            if (Application.platform != RuntimePlatform.WindowsEditor)
                AssetLoadManager.Instance.LoadAssetData(LoadCsvOver, "AssetbundlesIOS");
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            if (Application.platform != RuntimePlatform.WindowsEditor)
                AssetLoadManager.Instance.LoadAssetData(LoadCsvOver, "AssetbundlesAndroid");
        }
        else
        {
			AssetLoadManager.Instance.LoadAssetData(LoadCsvOver, "AssetbundlesWindow");
        }
        if (!m_bLoadRes)
        {
            m_bLoadRes = true;
        }
    }

    /// <summary>
    /// Callback given to LoadAssetData; m_bComplete is set last, so it turns true only after all
    /// three parsing steps have run.
    /// </summary>
    private void LoadCsvOver()
    {
        FishInfoMgr.Instance.HandleFishConfig();
        FishInfoMgr.Instance.ParserFishPathList();
        DictMgr.Instance.LoadCSVData();
        m_bComplete = true;
    }
}
