/// <summary>
/// 资源包下载. There are no asset bundles: the game's data and prefabs are under Resources, so an
/// update has nothing to fetch. m_DownInd of m_DownMax is the progress the start-up screen shows
/// while a download runs (m_DownMax 0: none).
/// </summary>
public class LoadAssetBundleManager : Util.Singleton<LoadAssetBundleManager>
{
    public int m_DownInd = 0;
    public int m_DownMax = 0;

    /// <summary>
    /// Would copy the bundle set folder from url, with the bundles it depends on, to localPath;
    /// with no bundles it counts nothing and calls callBack at once.
    /// </summary>
    public void DownLoadAssets2LocalWithDependencies(string url, string folder, string assetName, string localPath, dlg_OnAssetBundleDownLoadOver callBack)
    {
        MyDebug.Log("DownLoadAssets2LocalWithDependencies: " + url + folder + " -> " + localPath);
        m_DownInd = 0;
        m_DownMax = 0;
        callBack();
    }
}
