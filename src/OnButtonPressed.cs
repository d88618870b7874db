/*
 * Hooks the Button on the same GameObject in Start and passes its own transform with each click;
 * without a Button, Start throws.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 按钮点击时发出通用按钮点击事件(播放点击音效)
/// </summary>
public class OnButtonPressed : MonoBehaviour
{
    void Start()
    {
        GetComponent<Button>().onClick.AddListener(OnClick);
    }

    void OnClick()
    {
        Engine.EventsMgr.Instance.TriggerEvent(PUBLIC_EVENT_TYPE.COMMON_BUTTON_CLICK.ToString(), transform);
    }
}
