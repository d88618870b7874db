using System;
using UnityEngine;

/// <summary>
/// A per-type singleton created on first use. T needs a public parameterless constructor.
/// </summary>
public class ControlsBase<T> where T : new()
{
    protected static T _instance = default(T);//default(T)是一个与类型T对应的初始值
    private static UnityEngine.Object _objLock = new UnityEngine.Object();
    protected ControlsBase()
    {
        // Asserts that no instance exists yet when a derived type is built.
        MyDebug.Assert(_instance == null);
    }

    /// <summary>
    /// Drops the instance, so the next read of Instance builds a new one.
    /// </summary>
    public static void Depose()
    {
        _instance = default(T);
    }

    public static T Instance
    {
        get
        {
            if (_instance == null)//考虑多线程
            {
                lock (_objLock)
                {
                    if (_instance == null)
                    {
                        _instance = new T();
                    }
                }
            }

            return _instance;
        }
    }
}
