/*
 * Return button handler: loads the EarlyHall scene asynchronously, then removes the
 * WuxinghonghuiControls event listeners.
 */
using DG.Tweening;
using Engine;
using UnityEngine;
using UnityEngine.UI;

public class CloseTipViews : MonoBehaviour
{
    void Start()
    {  }

    void Update()
    {
    }

    public void OnClickBack()
    {
        Util.Singleton<SceneManager>.Instance.LoadSceneAsync("EarlyHall");
        ControlsBase<WuxinghonghuiControls>.Instance.RemoveEventListener();
    }
}
