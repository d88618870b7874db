/*
 * Hooks the Toggle on the same GameObject in Start. Switching the toggle off raises nothing, and
 * if no Toggle is present, Start throws a NullReferenceException.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 页签选中时发出通用按钮点击事件(播放点击音效)
/// </summary>
public class OnButtonAudio : MonoBehaviour
{
    void Start()
    {
        GetComponent<Toggle>().onValueChanged.AddListener(OnValueChanged);
    }

    void OnValueChanged(bool isOn)
    {
        if (isOn)
        {
            Engine.EventsMgr.Instance.TriggerEvent(PUBLIC_EVENT_TYPE.COMMON_BUTTON_CLICK.ToString(), transform);
        }
    }
}
