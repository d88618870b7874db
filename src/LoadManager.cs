/// <summary>
/// 游戏内资源加载: 鱼预设的目录和预设的异步加载.
/// </summary>
public class LoadManager
{
    /// <summary>
    /// Keeps the fish prefab folder path and hands prefab loads, with their callback and data,
    /// straight to Engine.PrefabLoader.
    /// </summary>
    public static string PATH_PREFAB_FISH = "Prefab/Pool/Fish/";

    public static void LoadPrefab(string path, LoadOverCall callBack, object data)
    {
        Engine.PrefabLoader.LoadPrefab(path, callBack, data);
    }
}
