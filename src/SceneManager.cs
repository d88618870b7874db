/*
 * Wraps Unity's scene loading with a number for the requested scene and a half-second guard
 * against repeated hall or game loads. LoadSceneAsync records the tag, may replace the EarlyHall
 * scene name, and schedules DelayClick through DOTween before starting the load.
 */
using UnityEngine;
using Util;
using DG.Tweening;
using UnityEngine.SceneManagement;

//===============================================
/// <summary>
/// 场景管理： 
/// 1.不管什么时候，只能一个场景。
/// </summary>
public class SceneManager : Util.Singleton<SceneManager>
{
    /// <summary>
    /// Tag of the last scene requested by name: 0 Loading, 1 login, 2 either hall, 3 MainGame, 4
    /// GameView, and 5 to 7 the other game scenes. Other names leave it unchanged.
    /// </summary>
    private int m_SceneTag = 0;
    public int SceneTag { get { return m_SceneTag; } }
    /// <summary>
    /// True for 0.5 seconds after each load request. During that time only EarlyHall and MainGame
    /// requests are refused.
    /// </summary>
    private bool m_DelayClick = false;

    public AsyncOperation LoadSceneAsync(string sceneName)
    {
        if(m_DelayClick)
        {
            // A refused request returns null instead of an AsyncOperation, and the guard timer is
            // not restarted.
            if(sceneName == "EarlyHall" || sceneName == "MainGame")
            {
                return null;
            }
        }
        m_DelayClick = true;
        switch (sceneName)
        {
            case "Loading":
                m_SceneTag = 0;
                break;
            // Several callers (goToLoginTip among them) name the login scene "login".
            case "Login":
            case "login":
                
                m_SceneTag = 1;
                break;
            case "Hall":
                
                m_SceneTag = 2;
                break;
            case "EarlyHall":
                // EarlyHall loads under its own name only when getShenheSwitch returns 1. Any
                // other value loads EarlyHall_Sh; both cases set tag 2.
                if(ControlsBase<UserBaseInfoControl>.Instance.getShenheSwitch() == 1)
                {
                    m_SceneTag = 2;
                }
                else
                {
                    sceneName = "EarlyHall_Sh";
                    m_SceneTag = 2;
                }
                
                break;
            case "MainGame":
                
                m_SceneTag = 3;
                break;
            case "GameView":
                
                m_SceneTag = 4;
                break;
            case "WXHHGame":
                
                m_SceneTag = 5;
                break;
            case "ShzGame":
                
                m_SceneTag = 6;
                break;
            case "BenzBMW":
                    
                m_SceneTag = 7;
                break;
            default:
                break;
        }
        // A DOTween callback clears the flag after 0.5 seconds, whether or not the scene has
        // finished loading.
        DOTween.Sequence()
        .AppendInterval(0.5f)
        .AppendCallback(() =>
        {
            DelayClick();
        });
        // Unknown names are still passed to Unity's loader, with the tag left unchanged.
        return UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(sceneName);

    }
    public void DelayClick()
    {
        m_DelayClick = false;
    }
}
