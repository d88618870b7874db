using UnityEngine;
using DG.Tweening;
using System;

/// <summary>
/// 界面基类
/// </summary>
public class ViewBase<T> : MonoBehaviour where T : ViewBase<T>
{
    private static T _instance;

    protected static GameObject prefGo;

    //get the instance
    public static T Instance
    {
        get { return _instance; }
    }

    public static bool Exists
    {
        get;
        private set;
    }

    /// <summary>
    /// Loads and instantiates the prefab only when no instance exists; otherwise reactivates an
    /// inactive one.
    /// </summary>
    public static void OpenView(string path)
    {
        // 将预设载入游戏对象
        if (ViewBase<T>.Instance == null)
        {
            GameObject prefabObj = ResourcesLoad.Load(path) as GameObject;
            ViewBase<T>.prefGo = (GameObject.Instantiate(prefabObj)) as GameObject;
            ViewBase<T>.prefGo.AddComponent<T>();
        }
        else if (!ViewBase<T>.Instance.gameObject.activeSelf)
        {
            ViewBase<T>.Instance.gameObject.SetActive(true);
        }
    }

    protected virtual void Awake()
    {
        //if the singleton hasn't been initialized yet
        if (_instance == null)
        {
            // The first awakened instance becomes the singleton; a second distinct one throws.
            _instance = (T)this;
            Exists = true;
        }
        else if (_instance != this)        //Instance is not the same as the one we have
        {
            throw (new System.InvalidOperationException("Can't have two instances of a view"));
        }
    }
}
