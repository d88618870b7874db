/*
 * Button that calls MainGameControl.AddPaoLv on each click, then triggers the shared button-click
 * event with its own transform and plays the CHANGE_GUN sound at 0.6 volume.
 */
using UnityEngine;
using UnityEngine.UI;

public class UiAddPaoBtn : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        Button button = this.GetComponent<Button>();
        button.onClick.AddListener(OnClick);
    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnClick()
    {
        MainGameControl.Instance.AddPaoLv();

        // 播放界面点击效果
        Engine.EventsMgr.Instance.TriggerEvent(PUBLIC_EVENT_TYPE.COMMON_BUTTON_CLICK.ToString(), transform);

        float volume = 0.6f;

        AudioManager.PlayEffectAudio(AudioDefine.CHANGE_GUN, false, volume);
    }
}
