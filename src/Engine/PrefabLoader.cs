namespace Engine
{
    /// <summary>
    /// 预设异步加载: callBack gets the prefab (not an instance) and data on a later frame, or
    /// null for the prefab when the path has none.
    /// </summary>
    public class PrefabLoader
    {
        public static void LoadPrefab(string path, global::LoadOverCall callBack, object data)
        {
            AssetLoadManager.Instance.LoadPrefab(path, callBack, data);
        }
    }
}
