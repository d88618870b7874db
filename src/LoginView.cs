/*
 * Runs the login scene. On start it shows any kick-out reason, resets login and network state,
 * starts the loading-dots timer and loads saved settings. It also handles the Android back key
 * and, through loginError, recovers from login failures either by resetting this view or by
 * reloading the Login scene.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using LitJson;
using Engine;
using quicksdk;
using Util;

public class LoginView : ViewBase<LoginView> {
	/// <summary>
	/// Frames of the loading dots; ReFlushLoad cycles m_LoadInd through 0, 1 and 2.
	/// </summary>
	private string[] m_LoadStr = new string[]{ ".", "..", "..." };
	public Text m_LoadText;
    private int m_LoadInd = 0;

    public GameObject SecpageCanvas;
    private bool m_IsUpdate;
    // Use this for initialization
   
    void Start () {
        if (!string.IsNullOrEmpty(ControlsBase<UserBaseInfoControl>.Instance.getKickOutReason()))
        {
            ControlsBase<PopDialogControl>.Instance.popTipsDialogSec(ControlsBase<UserBaseInfoControl>.Instance.getKickOutReason());
        }
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        if(m_LoadText && m_LoadText.isActiveAndEnabled)
        {
            
            m_LoadText.gameObject.SetActive(false);
        }
        LoginManager.Instance.m_IsUserLogout = false;
        NetworkMsgManager.Instance.Reset();

        // ReFlushLoad is invoked by name every 0.5 seconds from now, so renaming it stops the
        // animation.
        InvokeRepeating("ReFlushLoad", 0, 0.5f);
        ControlsBase<UserBaseInfoControl>.Instance.Init();
        ControlsBase<EventControl>.Instance.Init();

        m_IsUpdate = false;
        if (m_IsUpdate)
        {
            OnClickUpdate();
        }

        getLocalData();

    }
    /// <summary>
    /// m_sceneInd is 0 while this view is enabled and 1 once it is disabled; the Unity object check
    /// skips the write if the manager is already gone.
    /// </summary>
    private void OnDisable()
    {
        if(NetworkMsgManager.Instance)
        {
            NetworkMsgManager.Instance.m_sceneInd = 1;
        }
    }
    private void OnEnable()
    {
        NetworkMsgManager.Instance.m_sceneInd = 0;
    }
    private void ReFlushLoad()
    {
        if (m_LoadText && m_LoadText.isActiveAndEnabled && m_IsUpdate)
        {
            // Wraps after the third frame: e.g. index 2 shows "loading...", the index becomes 3,
            // and the next tick resets it to 0.
            if (m_LoadInd >= 3)
            {
                m_LoadInd = 0;
            }
            this.m_LoadText.text = "loading" + m_LoadStr[m_LoadInd];
            m_LoadInd++;
        }
        else
        {
            // While m_IsUpdate is clear, each tick hides the text again, even after another script
            // has shown it.
            this.m_LoadText.gameObject.SetActive(false);
        }
    }
    // Update is called once per frame
    void Update () {

        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                // Uses the channel's own exit dialog when QuickSDK reports one; otherwise it asks
                // for confirmation first.
                if(QuickSDK.getInstance().isChannelHasExitDialog())
                {
                    QuickSDK.getInstance().exit();
                }
                else
                {
                    ControlsBase<PopDialogControl>.Instance.popTipsDialog("确定退出游戏吗？", () =>
                    {
                        QuickSDK.getInstance().exit();
                        Application.Quit();
                    });
                }
            }
        }
    }
    //初始化游戏界面数据
    public void getLocalData()
    {
        // Loads saved settings with defaults of 1 for effects, 5 for music volume and false for
        // shake.
        GameSet.m_toggleMusicEffect = LocalDataManager.Instance.getFloatValue(LocalDataDefine.LOCAL_KEY_EFFECT, 1f);
        GameSet.m_gameMusicVolume = LocalDataManager.Instance.getFloatValue(LocalDataDefine.LOCAL_KEY_MUSIC, 5f);
        GameSet.m_gameShakeState = LocalDataManager.Instance.getBoolValue(LocalDataDefine.LOCAL_KEY_SHAKE, false);

        AudioManager.PlayBGM(AudioDefine.HALL_BG);

    }


    public void OnClickUpdate()
    {
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/Denglu/loginupdate");
    }

    public void OnLoginError()
    {
        if (ViewBase<LoginView>.Instance == null)
        {
            SceneManager.Instance.LoadSceneAsync("Login");
        }
        else
        {
            ViewBase<LoginView>.Instance.m_IsUpdate = false;
            NetworkMsgManager.Instance.Reset();
        }
    }
    static public void loginError()
    {
        if (ViewBase<LoginView>.Instance != null)
        {
            // Defers OnLoginError by 0.1 seconds through Invoke by name; with no view, it quits
            // any running game and loads the Login scene directly.
            ViewBase<LoginView>.Instance.Invoke("OnLoginError", 0.1f);
        }
        else
        {
            if (MainGameControl.Instance)
            {
                MainGameControl.Instance.OnConfirmQuit();
            }
            SceneManager.Instance.LoadSceneAsync("Login");
        }
    }
}
