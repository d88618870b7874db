/// <summary>
/// Global-namespace load callback with the same signature as Engine.LoadOverCall, plus a
/// parameterless download-finished callback.
/// </summary>
public delegate void LoadOverCall(UnityEngine.Object obj, object data);
public delegate void dlg_OnAssetBundleDownLoadOver();
