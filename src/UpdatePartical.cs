/*
 * In Start, sets every child Renderer, inactive ones included, to one above the nearest parent
 * Canvas's sortingOrder. With no Canvas above, nothing changes, and later Canvas changes are not
 * followed.
 */
using UnityEngine;

/// <summary>
/// 挂在UI上的特效: 把子节点的粒子等渲染层级调到所在Canvas之上, 让特效显示在界面前面
/// </summary>
public class UpdatePartical : MonoBehaviour
{
    void Start()
    {
        Canvas canvas = GetComponentInParent<Canvas>();
        if (canvas == null)
        {
            return;
        }
        Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
        foreach (Renderer render in renderers)
        {
            render.sortingOrder = canvas.sortingOrder + 1;
        }
    }
}
