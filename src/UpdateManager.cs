/*
 * Starts resource loading, then initialises config data, when CheckRes is called.
 */
using UnityEngine;
using Util;
using DG.Tweening;

//更新文件管理类
public class UpdateManager: Singleton<UpdateManager>
{
   
    protected override void Init()
    {
    }


    public void CheckRes()
    {
		LoadResManager.Instance.LoadRes();
        ConfigDataManager.Instance.Init();
    }
}
