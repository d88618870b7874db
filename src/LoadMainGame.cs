/*
 * Runs the loading screen before the fishing game. Once LoadResManager reports complete, Update
 * fills a progress bar over three seconds and builds the fish pools at 19%. When the pools are
 * usable and the bar is nearly full, it loads GameView asynchronously. After that scene
 * initialises, it sends a room-entry request guarded by the Timer retry coroutine, unless the load
 * is a reconnect. When scene data arrives, it shows 100% and destroys the loading object three
 * seconds later; the flags keep each stage to a single run.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Util;

/// <summary>
/// 大厅加载与捕鱼加载
/// </summary>
public class LoadMainGame : ViewBase<LoadMainGame>
{
    private float m_loadLevelTime = 0;
    private AsyncOperation m_async;
    private bool m_bLoadRes = false;
    private bool m_bComplete = false;
    private bool m_bDestroy = false;
    private bool m_bLoadScene = false;
    /// <summary>
    /// Static and shared with HallView: true marks a reconnect, so no room-entry request or retry
    /// timer is started, and the next completed load resets it to false.
    /// </summary>
    public static bool m_isDisConn = false;

    public GameObject m_Object_Loading;
    public Slider m_Sprite_Progress;
    public Text m_Label_Progress;
    public GameObject m_MainGameRes;

    private float m_progress;
    ///温馨提示文字
    public Text m_TipText;
    ///背景图片
    public Image m_BgImage;
    /// <summary>
    /// Only cleared in this class; Timer stops resending as soon as it reads true.
    /// </summary>
    public bool m_IsReceiveSEZ = false;
    private IEnumerator m_Time;

    void Start()
    {
        if (m_Object_Loading == null)
        {
            return;
        }

        m_loadLevelTime = 0;
        if (m_Sprite_Progress)
        {
            m_Sprite_Progress.value = 0;
        }
        if (ControlsBase<UserBaseInfoControl>.Instance.getShenheSwitch() == 1)
        {
            Sprite loadBg = ResourcesLoad.Load("Texture/UI_image/jiazai/jz_bg_1280_2", typeof(Sprite)) as Sprite;
            if(loadBg != null)
            {
                m_BgImage.overrideSprite = loadBg;
            }

        }

        string tips = "VIP拥有海量特权，大量专属活动，VIP1即送专属副炮，" + "<color=#FFFC81FF>快成为双管齐下的深海猎手！！</color>";
        // Random.Range with ints excludes the upper bound, so i is 0 or 1 and one of the two tips
        // is shown.
        int i = UnityEngine.Random.Range(0, 2);
        if(i == 0)
        {
            tips = "VIP拥有海量特权，大量专属活动，VIP1即送专属副炮，" + 
                "<color=#FFFC81FF>快成为双管齐下的深海猎手！！</color>";
        }
        else if(i == 1)
        {
            tips = "屠龙炮触发全屏炸弹秒杀一片,裁决炮贯穿屏幕打爆一切," + 
                "<color=#FFFC81FF>大鱼小鱼一个都跑不了!!</color>";
        }

        m_TipText.text = tips;
    }

    public void backHall()
    {
        DestroyGameOject();
        MainGameControl.Instance.OnConfirmQuit();
        SceneManager.Instance.LoadSceneAsync("EarlyHall");
        Engine.AudioController.Instance.StopAllEffect();
    }

    private void LoadRes()
    {
        GamePoolManager.Instance.CreatePool();
        m_bLoadRes = true;
    }

    IEnumerator LoadSceneGame()
    {
        m_async = SceneManager.Instance.LoadSceneAsync("GameView");
        yield return m_async;
    }
    void OnBtnBackgroundPress()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        if (!Singleton<LoadResManager>.Instance.m_bComplete)
        {
            return;
        }

        m_loadLevelTime -= Time.deltaTime;
        // The bar advances a third per second, reaching 0.19 after about 0.57 s and 0.99 after
        // about 2.97 s.
        m_progress += Time.deltaTime / 3.0f;

        m_Sprite_Progress.value = Mathf.Min(m_progress, 1);
        if (m_Label_Progress != null)
        {
            m_Label_Progress.text = (m_Sprite_Progress.value * 100).ToString("0") + "%";
        }
        if (m_progress >= 0.19 && !m_bLoadRes)
        {
            LoadRes();
        }

        if (m_progress > 1)
        {
            m_progress = 1;
        }

        // Nothing below runs until the pools report CANUSE.
        if (!m_bLoadRes || GamePoolManager.Instance.m_fishPoolState != FishPoolState.CANUSE)
            return;

        if (!m_bLoadScene && m_progress >= 0.99)
        {
            MyDebug.LogError("加载场景");
            
            m_bLoadScene = true;
            StartCoroutine(LoadSceneGame());
        }
        // Entry proceeds only once the scene load is done and GameMainMgr has initialised the
        // scene; m_bComplete keeps it to one run.
        if (m_bLoadScene && m_loadLevelTime <= 0 && m_async.progress >= 1 && !m_bComplete && GameMainMgr.Instance.m_bInitGameSence)
        {
            MyDebug.LogError("开始连接大厅，time:" + Time.realtimeSinceStartup);
            if (!m_isDisConn)
            {
                m_IsReceiveSEZ = false;
                MainGameControl.Instance.EnterGameRoom(2);
                // Timer(8) allows eight resends two seconds apart, about 16 s in total.
                m_Time = Timer(8);

                StartCoroutine(m_Time);
            }
            
            m_isDisConn = false;
            MainGameControl.Instance.m_MainGameRes = m_MainGameRes;
            m_bComplete = true;
        }

        if (!m_bDestroy && GameMainMgr.Instance.m_bReceiveSenceData && m_bComplete)
        {
            m_progress = 1;
            m_Sprite_Progress.value = Mathf.Min(m_progress, 1);
            if (m_Label_Progress != null)
            {
                m_Label_Progress.text = (m_Sprite_Progress.value * 100).ToString("0") + "%";
            }
            MyDebug.LogError("跳转场景完成,time:" + Time.realtimeSinceStartup);
            m_bDestroy = true;
            // m_bDestroy prevents the delayed destroy from being scheduled twice.
            Invoke("DestroyGameOject", 3f);
        }
    }

    public void DestroyGameOject()
    {
        Destroy(this.m_Object_Loading);
        Resources.UnloadUnusedAssets();
    }

    public IEnumerator Timer(float time)
    {
        // If confirmation arrives, the wait ends without another retry.
        while (time > 0)
        {
            yield return new WaitForSeconds(2f);
            MyDebug.Log("测试timer::::" + time);
            if (m_IsReceiveSEZ)
            {
                this.StopCoroutine(m_Time);
                yield break;
            }
            time--;
            MainGameControl.Instance.EnterGameRoom(2);
        }

        // When the retries run out without confirmation, the player is sent to the login scene
        // with an unstable-network kick reason.
        if(time <= 0 && !m_IsReceiveSEZ)
        {
            this.StopCoroutine(m_Time);
            ControlsBase<UserBaseInfoControl>.Instance.setKickOutReason("网络不稳定，请检查网络");
            //被踢出
            if (MainGameControl.Instance)
            {
                MainGameControl.Instance.OnConfirmQuit();
            }
            SceneManager.Instance.LoadSceneAsync("login");
            Engine.AudioController.Instance.StopAllEffect();
            DestroyGameOject();
        }
    }
}
