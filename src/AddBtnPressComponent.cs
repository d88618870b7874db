using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// 给按钮统一添加按压组件
/// </summary>
public class AddBtnPressComponent : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Runs once: only the child buttons and toggles that are active at this point are covered.
    /// </summary>
    void Awake()
    {
        UnityEngine.UI.Button[] comps = this.GetComponentsInChildren<UnityEngine.UI.Button>();
        foreach (UnityEngine.UI.Button it in comps)
        {
            // Skip objects that already carry one, to avoid duplicates.
            if (it.gameObject.GetComponent<OnButtonPressed>() == null)
                it.gameObject.AddComponent<OnButtonPressed>();
        }
        UnityEngine.UI.Toggle[] toggles = this.GetComponentsInChildren<UnityEngine.UI.Toggle>();
        foreach (UnityEngine.UI.Toggle it in toggles)
        {
            if (it.gameObject.GetComponent<OnButtonAudio>() == null)
                it.gameObject.AddComponent<OnButtonAudio>();
        }
    }
}
