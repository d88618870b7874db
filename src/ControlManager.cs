using UnityEngine;
using Engine;

/// <summary>
/// 控制模块初始化
/// </summary>
public class ControlManager : Util.Singleton<ControlManager> {

    /// <summary>
    /// An empty override: nothing is set up when this singleton initializes.
    /// </summary>
    protected override void Init()
    {
    }
}
