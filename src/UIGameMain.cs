/*
 * Runs the main game-scene backdrop. It answers scene-init and scene-change events, picks
 * background sprites by scene ID, and plays a wipe in which a break-line sprite sweeps across
 * while the new map's fill grows. SceneInit sets both map images to the same background at once. A
 * scene change goes through ChangSceneAnimation, OnLoadSceneOver and StartChangeScene, and Update
 * then advances the wipe each frame until progress reaches 1. The current scene ID lives in
 * GameMainMgr, while m_mapInd holds the previous ID during a change; Awake also hands HallControl
 * a delegate that opens reward dialogs.
 */
using DG.Tweening;
using Engine;
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
/// <summary>
/// 主场界面
/// </summary>
public class UIGameMain : MonoBehaviour
{
    //背景父节点
    public Transform m_parent;
    //炸弹动画父节点
    public Transform m_sceneParent;
    //特效节点
    public Transform m_effectParent;
    //挂件
    public Transform m_DialogParent;
    //UI摄像机渲染顺序
    public Canvas Camera_Root;
    //子弹父物体
    public Transform BulletParentTran;
    //渔网父物体
    public Transform FishNetParentTran;
    //子弹击中鱼的特效
    public Transform BulletEffectTran;
    //当前地图图片
    public Image m_Texture_CurMap;
    //当前加载的地图进度条显示
    public Image m_Texture_NewMap;
    //中间过渡条的Image
    public GameObject m_Sprite_BreakLine;
    public GameObject m_SenceBubble_01;
    public GameObject m_SenceBubble_02;
    //计算播放进度
    private float m_curProgress;
    //开始显示裂痕进度
    private float m_startFillProgress;
    //结束显示裂痕进度
    private float m_endFillProgress;
    //是否播放中
    private bool m_isPlaying;
    //地图移动速度
    private float m_speed = 0.165f;
    //场景移动开始位置
    private float m_startX = 950f;
    //场景移动结束的位置
    private float m_endX = -950f;
    //场景显示在屏幕中央时的X坐标
    private float m_startFilledX = 950f;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy; Instance falls back to FindObjectOfType whenever it
    /// is null, for example when read before Awake has run.
    /// </summary>
    static UIGameMain myInstance;
    /// <summary>
    /// 单例化主控
    /// </summary>
    public static UIGameMain Instance
    {
        get
        {
            if (myInstance == null)
            {
                myInstance = FindObjectOfType(typeof(UIGameMain)) as UIGameMain;
            }
            return myInstance;
        }
    }
    /// <summary>
    /// Scene ID in effect before the latest change; StartChangeScene loads the outgoing background
    /// from it.
    /// </summary>
    private int m_mapInd;
    void Awake()
    {
        myInstance = this;
        // Events are keyed by the enum name as a string; OnDestroy detaches the same two handlers
        // under the same keys.
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_SCENE_INIT.ToString(), SceneInit);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_CHANGE_SCENE.ToString(), ChangSceneAnimation);
        //给了HallControl中挂件弹框赋值。
        ControlsBase<HallControl>.Instance.PopRewardDialog = popReward;

    }
    // Use this for initialization
    void Start()
    {

    }
    void OnDestroy()
    {
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_SCENE_INIT.ToString(), SceneInit);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_CHANGE_SCENE.ToString(), ChangSceneAnimation);
        myInstance = null;
    }

    // Update is called once per frame
    void Update()
    {
        //播放过渡动画
        if (m_isPlaying == true)
        {
            // With m_speed at 0.165 per second, progress goes from 0 to 1 in about 6.1 seconds.
            m_curProgress += Time.deltaTime * m_speed;
            // Maps progress onto the sweep from m_startX to m_endX, shifted left by 270: at 0 the
            // line sits at x = 680, at 0.5 at -270, and at 1 at -1220.
            float curPosX = m_curProgress * (m_endX - m_startX) + m_startX - 270f;
            m_Sprite_BreakLine.transform.localPosition = new Vector3(curPosX, 0, 0f);
            float curFillProgress = 0f;
            if (m_curProgress >= m_startFillProgress)
            {
                // With the default fields, m_startFillProgress is 0 and m_endFillProgress is 1280
                // / 1900, about 0.674, so at progress 0.337 the new map is half revealed and past
                // 0.674 the ratio goes above 1.
                curFillProgress = (m_curProgress - m_startFillProgress) / (m_endFillProgress - m_startFillProgress);
                m_Texture_NewMap.fillAmount = curFillProgress;
            }
            else if (m_curProgress >= m_endFillProgress)
            {
                curFillProgress = 1f;

                m_Texture_NewMap.fillAmount = curFillProgress;
            }
            if (m_curProgress >= 1)
            {
                // When the sweep ends, the current map takes the new map's base sprite, the line
                // is hidden, and playback stops until StartChangeScene sets m_isPlaying again.
                m_Texture_CurMap.sprite = m_Texture_NewMap.sprite;
                m_Sprite_BreakLine.gameObject.SetActive(false);
                m_isPlaying = false;
            }
        }
    }

    //随机场景ID
    int RandomSceneID(int curId)
    {
        // Draws from 1001 to 1003, because Range's int upper bound is exclusive, until the result
        // differs from curId; if curId lies outside that range, the first draw is returned.
        int resID = curId;
        while (resID == curId)
        {
            resID = UnityEngine.Random.Range(1001, 1004);
        }
        return resID;
    }
    void SceneInit(System.Object data)
    {
        // data must be a boxed int, otherwise the cast throws InvalidCastException.
        GameMainMgr.Instance.m_curSceneID = (int)data;
        // Scene 1 shows the first bubble layer, scene 2 the second, and any other ID shows
        // neither.
        if (GameMainMgr.Instance.m_curSceneID == 1)
        {
            m_SenceBubble_01.SetActive(true);
            m_SenceBubble_02.SetActive(false);
        }
        else if (GameMainMgr.Instance.m_curSceneID == 2)
        {
            m_SenceBubble_01.SetActive(false);
            m_SenceBubble_02.SetActive(true);
        }
        else
        {
            m_SenceBubble_01.SetActive(false);
            m_SenceBubble_02.SetActive(false);
        }
        // Both images get the same sprite, so entering a scene shows its background directly with
        // no wipe.
        m_Texture_NewMap.overrideSprite = ResourcesLoad.Load("Texture/UI_image/youxinei/bg-" + GameMainMgr.Instance.m_curSceneID, typeof(Sprite)) as Sprite;
        m_Texture_CurMap.overrideSprite = ResourcesLoad.Load("Texture/UI_image/youxinei/bg-" + GameMainMgr.Instance.m_curSceneID, typeof(Sprite)) as Sprite;
        // Passing true sends PlayTwrilAni into its asset-unload branch.
        StartCoroutine(PlayTwrilAni(null, true));
    }

    void ChangSceneAnimation(System.Object data)
    {
        OnLoadSceneOver(null, data);
    }

    /// <summary>
    /// Builds a break-line object from a loaded prefab under m_sceneParent, hidden until
    /// StartChangeScene activates it, and replaces whatever m_Sprite_BreakLine referred to before.
    /// </summary>
    void AddSceneWave(UnityEngine.Object obj, System.Object data)
    {
        GameObject breakLine = Instantiate(obj) as GameObject;
        breakLine.transform.SetParent(m_sceneParent);
        breakLine.transform.localPosition = Vector3.zero;
        breakLine.transform.localScale = Vector3.one;
        breakLine.gameObject.SetActive(false);
        m_Sprite_BreakLine = breakLine;
    }

    void OnLoadSceneOver(UnityEngine.Object obj, System.Object data)
    {
        // The old ID must be saved before it is overwritten, because StartChangeScene loads the
        // outgoing background from m_mapInd.
        m_mapInd = GameMainMgr.Instance.m_curSceneID;
        GameMainMgr.Instance.m_curSceneID = (int)data;
        StartChangeScene(data);
    }
    void StartChangeScene(System.Object obj)
    {
        //播放背景音乐
        AudioManager.PlayBGM("BackgroundMusic" + UnityEngine.Random.Range(0, 2));
        m_Texture_NewMap.gameObject.SetActive(true);
        m_Sprite_BreakLine.gameObject.SetActive(true);
        m_Texture_NewMap.fillAmount = 0;
        m_Sprite_BreakLine.transform.localPosition = new Vector3(m_startX, 0, 0);

        m_curProgress = 0;
        // With the default fields this gives 0 and about 0.674 (-1280 / -1900), the progress range
        // over which Update grows the new map's fill from 0 to 1.
        m_startFillProgress = (m_startFilledX - m_startX) / (m_endX - m_startX);
        m_endFillProgress = (m_startFilledX - m_startX - 1280f) / (m_endX - m_startX);
        m_isPlaying = true;

        // The incoming scene goes on the new map, which starts at fill 0 over the current one; the
        // outgoing scene stays on the current map until the sweep finishes.
        m_Texture_NewMap.overrideSprite = ResourcesLoad.Load("Texture/UI_image/youxinei/bg-" + GameMainMgr.Instance.m_curSceneID, typeof(Sprite)) as Sprite;
        m_Texture_CurMap.overrideSprite = ResourcesLoad.Load("Texture/UI_image/youxinei/bg-" + m_mapInd, typeof(Sprite)) as Sprite;
        if (GameMainMgr.Instance.m_curSceneID == 1)
        {
            m_SenceBubble_01.gameObject.SetActive(true);
            m_SenceBubble_02.gameObject.SetActive(false);
        }
        else if (GameMainMgr.Instance.m_curSceneID == 2)
        {
            m_SenceBubble_01.gameObject.SetActive(false);
            m_SenceBubble_02.gameObject.SetActive(true);
        }
        else
        {
            m_SenceBubble_01.gameObject.SetActive(false);
            m_SenceBubble_02.gameObject.SetActive(false);
        }
    }

    IEnumerator PlayTwrilAni(UnityEngine.Object obj, System.Object data)
    {
        // data must be a boxed bool: true is used on scene entry, and false clones the current map
        // image.
        bool isEnter = (bool)data;
        if (isEnter)
        {
            //内存回收
            Resources.UnloadUnusedAssets();
        }
        else
        {
            GameObject twrilEffect = GameObject.Instantiate<GameObject>(m_Texture_CurMap.gameObject);
            twrilEffect.transform.SetParent(m_Texture_CurMap.transform.parent);
            twrilEffect.transform.localEulerAngles = Vector3.zero;
            twrilEffect.transform.localPosition = Vector3.zero;
            twrilEffect.transform.localScale = Vector3.one;
            // Destroy removes the clone at the end of the frame, so it exists for that frame only.
            Destroy(twrilEffect);
        }
        yield return new WaitForSeconds(1.0f);
    }

    public void popReward(string data, string content, PopDialogControl.Callback func = null)
    {
        // Forwards to the PopDialogControl singleton; Awake stores this method on HallControl so
        // that reward dialogs can be opened through this scene.
        ControlsBase<PopDialogControl>.Instance.popReward(data, content, func);
    }
}
