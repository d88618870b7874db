/*
 * Three static pass-throughs to the matching Resources.Load overloads; the typed overloads return
 * null when the asset exists but not as the requested type.
 */
using System;
using UnityEngine;

/// <summary>
/// 资源加载: 按Resources下不带扩展名的路径同步加载, 找不到时为null.
/// </summary>
public class ResourcesLoad
{
    public static UnityEngine.Object Load(string path)
    {
        return Resources.Load(path);
    }

    public static UnityEngine.Object Load(string path, Type type)
    {
        return Resources.Load(path, type);
    }

    public static T Load<T>(string path) where T : UnityEngine.Object
    {
        return Resources.Load<T>(path);
    }
}
