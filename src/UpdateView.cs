/*
 * Copies the asset bundles packaged in StreamingAssets to persistent storage on first run, then
 * starts the server update check and shows progress. Start calls LoadPool, which either runs the
 * sFiles coroutine to copy the manifest bundle and every bundle it lists, or goes straight to
 * checkUpdate when the local manifest exists and the first-run flag is clear. checkUpdate and
 * TryUpdate both start an HttpClient on AppConst.CheckUpdate_Url. ToUpdate downloads server
 * bundles through LoadAssetBundleManager and ends in ToLogin, which loads the Login scene after a
 * short delay. Update draws either the download counters or the local copy counters on the slider.
 */
using DG.Tweening;
using Engine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class UpdateView : ViewBase<UpdateView> {
    private bool m_isCheckUpdate;
    private bool m_isLoad = false;

    public Slider m_Sprite_Progress;
    public Text m_Label_Progress;
    public Text m_Label_Jind;

    /// <summary>
    /// m_Progress_dex counts the bundles sFiles has handled, starting at 0, and m_Progress_all is
    /// the bundle total. LoadPool sets both to 1 when nothing is copied, which gives a full bar.
    /// </summary>
    private int m_Progress_dex;
    private int m_Progress_all;

    private void Start() {
        if (m_Sprite_Progress) {
            m_Sprite_Progress.value = 0;
        }
        m_Label_Jind.text = "正在连接服务器,请稍后";
        m_Label_Progress.text = string.Empty;
        Util.Singleton<TimeTaskManager>.Instance.start();
        LoadPool();
    }

    void LoadPool() {
        string fiPath = string.Empty;
        string foPath = Application.persistentDataPath;
        string fName = "AssetbundlesWindow";

        if ((Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor ||
                Application.platform == RuntimePlatform.OSXPlayer) && Application.platform != RuntimePlatform.WindowsEditor)
        {
            fName = "AssetbundlesIOS";
            fiPath = "file:///" + Application.streamingAssetsPath + "/AssetbundlesIOS/";
        }
        else if (Application.platform == RuntimePlatform.Android && Application.platform != RuntimePlatform.WindowsEditor)
        {
            fName = "AssetbundlesAndroid";
            fiPath = Application.streamingAssetsPath + "/AssetbundlesAndroid/";
        }
        else
        {
            fName = "AssetbundlesWindow";
            fiPath = "file:///" + Application.streamingAssetsPath + "/AssetbundlesWindow/";
        }

        // The local copy of the manifest stands for the whole copied set. The copy runs again when
        // that file is missing or fish_isfirst is still set.
        FileInfo f = new FileInfo(foPath + "/" + fName);

        //检查如果没有下载本地资源则直接下载
        if (!f.Exists || AppInit.m_data.fish_isfirst)
        {
            StartCoroutine(sFiles(fiPath, foPath, fName));
        }
        else
        {
            m_Progress_all = 1;
            m_Progress_dex = 1;
            checkUpdate();
        }
    }

    IEnumerator sFiles(string fiPath, string foPath, string fName) {
        MyDebug.Log("Shijian1:::" + Time.time);
        // The manifest bundle is fetched first because its AssetBundleManifest lists every other
        // bundle to copy.
        WWW mybundle = new WWW(fiPath + fName);

        yield return mybundle;

        if (mybundle.error != null) {
            // If the packaged manifest can't be read, the version is reset to 0.0 and the update
            // check goes on without copying. Invoke finds checkUpdate by name, so renaming that
            // method breaks this call.
            AppInit.m_data.fish_version = "0.0";
            Invoke("checkUpdate", 0.1f);
        } else if (mybundle.isDone) {
            SaveAsset2LocalFile(foPath, fName, mybundle.bytes, mybundle.bytes.Length);
            // The names are read before Unload(true), which frees the bundle together with its
            // loaded assets.
            string[] resNames = mybundle.assetBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest").GetAllAssetBundles();
            mybundle.assetBundle.Unload(true);

            m_Progress_all = resNames.Length;
            // Bundles are fetched one at a time, and each yield waits for its download. A failed
            // bundle is logged and skipped but still counts toward progress, so 4 bundles step
            // m_Progress_dex from 0 to 4.
            for (int i = 0; i < resNames.Length; i++) {
                WWW resbundle = new WWW(fiPath + resNames[i]);
                yield return resbundle;

                if (resbundle.error != null) {
                    MyDebug.LogError("mybundle.error : " + resbundle.error);
                } else if (resbundle.isDone) {
                    SaveAsset2LocalFile(foPath, resNames[i], resbundle.bytes, resbundle.bytes.Length);
                }
                ++m_Progress_dex;
            }

            // The first-run flag is cleared and saved only after the loop, so a copy interrupted
            // before this point runs again on the next start.
            AppInit.m_data.fish_isfirst = false;
            AppInit.SaveData();
            Invoke("checkUpdate", 0.1f);
        }
    }

    /// <summary>
    /// 根据路径保存文件
    /// </summary>
    /// <param name="path">文件夹路径</param>
    /// <param name="name">文件名字</param>
    /// <param name="info">byte数组</param>
    /// <param name="length">长度</param>
    private void SaveAsset2LocalFile(string path, string name, byte[] info, int length) {
        Stream sw = null;
        // Replaces path/name with the first length bytes of info. name can contain subfolders, so
        // the parent directory is created first. Delete and CreateDirectory run outside the try,
        // so their errors reach the caller, while write errors are only logged.
        FileInfo t = new FileInfo(path + "/" + name);
        if (t.Exists) {
            t.Delete();
        }
        DirectoryInfo t1 = new DirectoryInfo(t.DirectoryName);
        if (!t1.Exists) {
            Directory.CreateDirectory(t.DirectoryName);
        }

        try {
            //创建流写的文件  
            FileInfo t2 = new FileInfo(path + "/" + name);
            sw = t2.Create();

            sw.Write(info, 0, length);
            sw.Flush();
            sw.Close();
            sw.Dispose();
            MyDebug.Log(name + "成功保存到本地~");
        } catch (System.Exception e) {
            MyDebug.LogError(name + e);
        }
    }

    /// <summary>
    /// 更新完成后,下载比较完之后加载局部刷新后进入登陆注册
    /// </summary>
    public void ToLogin() {
        // CheckRes runs before the scene change. The scene change waits 0.1 s and is started
        // through Invoke by method name.
        Util.Singleton<UpdateManager>.Instance.CheckRes();
        MyDebug.Log("Shijian2:::" + Time.time);
        Invoke("DoLogin", 0.1f);
    }

    /// <summary>
    /// 设置进入游戏第一场景登录界面
    /// </summary>
    private void DoLogin() {
        Util.Singleton<SceneManager>.Instance.LoadSceneAsync("Login");
    }

    public void ToUpdate(string url) {
        string foPath = Application.persistentDataPath;
        m_Label_Jind.text = "正在连接服务器,请稍后";
        try {
            if ((Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor ||
                Application.platform == RuntimePlatform.OSXPlayer) && Application.platform != RuntimePlatform.WindowsEditor)
            {
                // A null or empty url falls back to AppConst.updateres_url.
                if (url == null || url.Length <= 0)
                {
                    url = AppConst.updateres_url;
                }
                // When the download completes, ToLogin queues the Login scene, then CheckRes runs
                // a second time and the data is saved, both before the delayed DoLogin.
                LoadAssetBundleManager.Instance.DownLoadAssets2LocalWithDependencies(url,"AssetbundlesIOS", string.Empty, foPath, () => { ToLogin();
                    Util.Singleton<UpdateManager>.Instance.CheckRes();
                    AppInit.SaveData();
                });
            }
            else if (Application.platform == RuntimePlatform.Android && Application.platform != RuntimePlatform.WindowsEditor)
            {
                if (url == null || url.Length <= 0)
                {
                    url = AppConst.updateres_url;
                }
                LoadAssetBundleManager.Instance.DownLoadAssets2LocalWithDependencies(url, "AssetbundlesAndroid", string.Empty, foPath, () =>
                {
                    ToLogin();
                    Util.Singleton<UpdateManager>.Instance.CheckRes();
                    AppInit.SaveData();
                });
            }
            else
            {
                if (url == null || url.Length <= 0)
                {
                    url = AppConst.updateres_url;
                }
                LoadAssetBundleManager.Instance.DownLoadAssets2LocalWithDependencies(url,"AssetbundlesWindow", string.Empty, foPath, () => {
                    ToLogin();
                    Util.Singleton<UpdateManager>.Instance.CheckRes();
                    AppInit.SaveData();
                });
            }
        } catch (Exception e) {
            MyDebug.Log(e.Message);
        }
    }

    public void TryUpdate( ) {
        HttpClient pClient = new HttpClient();
        pClient.Init(AppConst.CheckUpdate_Url);
    }

    void checkUpdate() {
        string fiPath = string.Empty;
        string foPath = Application.persistentDataPath;
        string fName = "AssetbundlesWindow";
        if ((Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor ||
                Application.platform == RuntimePlatform.OSXPlayer) && Application.platform != RuntimePlatform.WindowsEditor)
        {
            fName = "AssetbundlesIOS";
            fiPath = "file:///" + Application.streamingAssetsPath + "/AssetbundlesIOS/";

            FileInfo f = new FileInfo(foPath + "/" + fName);
            //检查如果没有下载本地资源则直接下载
            if (!f.Exists || AppInit.m_data.fish_isfirst)
            {
                AppInit.m_data.fish_version = "0.0";
            }
        }
        else if (Application.platform == RuntimePlatform.Android && Application.platform != RuntimePlatform.WindowsEditor)
        {
            fName = "AssetbundlesAndroid";
            fiPath = Application.streamingAssetsPath + "/AssetbundlesAndroid/";

            FileInfo f = new FileInfo(foPath + "/" + fName);
            //检查如果没有下载本地资源则直接下载
            if (!f.Exists || AppInit.m_data.fish_isfirst)
            {
                AppInit.m_data.fish_version = "0.0";
            }
        }
        else
        {
            fName = "AssetbundlesWindow";
            fiPath = "file:///" + Application.streamingAssetsPath + "/AssetbundlesWindow/";
        }

        // The check goes through HttpClient.Init with AppConst.CheckUpdate_Url, the same call
        // TryUpdate makes.
        HttpClient pClient = new HttpClient();
        pClient.Init(AppConst.CheckUpdate_Url);
    }

    private void Update() {
        // While LoadAssetBundleManager reports a download total, its counters drive the bar: 3 of
        // 12 shows "3/12" and a value of 0.25.
        if( LoadAssetBundleManager.Instance.m_DownMax > 0) {
            m_Label_Jind.text = "正在装修渔场";
            m_Label_Progress.text = LoadAssetBundleManager.Instance.m_DownInd.ToString() + "/" + LoadAssetBundleManager.Instance.m_DownMax;
            m_Sprite_Progress.value = LoadAssetBundleManager.Instance.m_DownInd * 1.0f / (LoadAssetBundleManager.Instance.m_DownMax * 1.0f);
            return;
        }

        // Keeps the division below from dividing by zero.
        if(m_Progress_all <= 0 ) {
            m_Progress_all = 1;
        }
        // The bar moves only while the count has not passed the total.
        if( m_Progress_dex <= m_Progress_all ) {
            m_Sprite_Progress.value = m_Progress_dex * 1.0f / m_Progress_all;
        }
    }
}
