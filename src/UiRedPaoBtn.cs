/*
 * On click, calls MainGameControl.RedPaoLv, raises the common button click event with this
 * button's transform, and plays the CHANGE_GUN effect sound at volume 0.6.
 */
using UnityEngine;
using UnityEngine.UI;

public class UiRedPaoBtn : MonoBehaviour
{
    // Use this for initialization

    private void Start()
    {
        Button btn = this.GetComponent<Button>();
        btn.onClick.AddListener(OnClick);
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnClick()
    {
        MainGameControl.Instance.RedPaoLv();
        Engine.EventsMgr.Instance.TriggerEvent(PUBLIC_EVENT_TYPE.COMMON_BUTTON_CLICK.ToString(), this.transform);
        float vol = 0.6f;

        AudioManager.PlayEffectAudio(AudioDefine.CHANGE_GUN, false, vol, false);
    }
}
