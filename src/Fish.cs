/*
 * Moves one pooled fish object along a server-supplied path, reacts to global special states,
 * plays its death sequence and hands it back to the pool. InitPathData copies the server spawn
 * record into fields, places the fish at its starting point and subscribes to the speed-up and
 * special-state events. Each frame, Update calls UpdateFish. UpdateFish advances m_runningTime,
 * asks FishInfoMgr for the path position and passes it to UpdateFishPosition, which applies
 * deflection, offset, flips and view rotation. HanldFishDie starts a countdown that UpdateFish
 * spends on a spin-and-grow animation before calling HandFishCaptured and DestoryFishObj, which
 * resets all state, unsubscribes and recycles the object.
 */
using Engine;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DG;
using DG.Tweening;
using LitJson;

public class Fish : MonoBehaviour
{
    /// <summary>
    /// Key of this fish in FishInfoMgr.m_dictFishData and m_dictFishObj; DestoryFishObj removes
    /// both entries by it.
    /// </summary>
    [HideInInspector]
    public int m_fishID;

    [HideInInspector]
    public int m_fishType;

    public Image m_sprite;
    public Image m_spriteShadow;

    public Text m_labelRate;
    
    /// <summary>
    /// Progress along the path in internal units; multiplied by FISH_SPEED it becomes the path
    /// distance that UpdateFish compares with m_totalLength.
    /// </summary>
    private float m_runningTime;

    /// <summary>
    /// Realtime stamp of the previous update. Every exit of UpdateFish except the destroyed and
    /// end-of-path ones refreshes it, so time spent stopped, frozen or dying is never added to
    /// movement later.
    /// </summary>
    private float m_lastRealTime;
    
    private UGUISpriteAnimation m_spriteAnimation;

    private Transform m_spriteParent;

    [HideInInspector]
    public Transform m_myTransform;

    [HideInInspector]
    public bool m_isLockFish;

    /// <summary>
    /// Nothing shown changes this, so frame time is measured from realtimeSinceStartup and ignores
    /// Time.timeScale.
    /// </summary>
    private bool m_useRealTime = true;
    /// <summary>
    /// Starts true so a pooled fish that has not been initialised yet reports itself dead.
    /// </summary>
    private bool m_isDead = true;

    private bool m_bPlayedWuKongSound;

    /// <summary>
    /// Determine whether this instance is dead
    /// </summary>    
    public bool IsDead {
        get {
            return m_isDead;
        }
    }

    private int m_isBoss;
    private bool m_isDestory;
    private bool m_isStop;

    public bool IsInScreen {
        get {
            return m_isInScreen;
        }
    }

    /// <summary>
    /// Multiplier on movement speed: 1 normally, FISH_SPEEDUP_SPEED when spawned with the speed-up
    /// flag, or FISH_SPEEDUP_SPEED times the rate passed to OnFishSpeedUp.
    /// </summary>
    private float m_speedRate = 1.0f;
    /// <summary>
    /// Seconds of freeze left; while positive, UpdateFish counts it down and does not move the
    /// fish.
    /// </summary>
    private float m_frozenDurtion;
    private float m_fishSpeed;

    private int m_fishPathID;

    private float m_curRotation;
    private int m_nOffsetX;
    private int m_nOffsetY;
    private bool m_bFlipX;
    private bool m_bFlipY;
    private bool m_bBoss;    
    /// <summary>
    /// Degrees to rotate the path around one of its points; used only when nonzero and the point
    /// index is valid.
    /// </summary>
    private float m_fDeflectedAngle;
    private int m_nDeflectedPointIndex;
    private CFishPathData m_fishPathData;
    private FishConfigData m_fishConfigData;
    /// <summary>
    /// Seconds left of the death struggle; any positive value makes UpdateFish run the death
    /// animation instead of movement.
    /// </summary>
    private float m_nDeadCountDown;
    private int m_fishMultiple;
    private int m_getScore;
    private int m_cbWeaponType;
    private float m_dieDuration;
    private bool bIsCriticalDead;

    private float m_fDeadScale = 1f;
    private Vector2 m_spriteBox = Vector2.zero;
    private Vector3 m_fishDieScale = Vector3.zero;
    private Vector3 m_fishDiePos = Vector3.zero;

    private Transform m_transKing;

    private bool m_isInScreen;

    private readonly float FISH_SPEED = 0.1f;
    private readonly float FISH_SPEEDUP_SPEED = 8f;
    /// <summary>
    /// Bit flags tested against cbMask; for example cbMask 5 sets bits 1 and 4, giving a horizontal
    /// flip and speed-up but no vertical flip or king flag.
    /// </summary>
    private readonly byte FISH_FLAGS_PATH_FLIP_X = 1;
    private readonly byte FISH_FLAGS_PATH_FLIP_Y = 2;
    private readonly byte FISH_FLAGS_SPEEDUP = 4;
    private readonly byte FISH_FLAGS_KING = 8;

    private readonly float FISH_STRUGGLE_TIME = 0.8f; // 垂死挣扎时间

    /// <summary>
    /// Screen rectangle in local units centred on the origin, so it spans x -640..640 and y
    /// -360..360.
    /// </summary>
    private Bounds m_screenBounds = new Bounds(Vector3.zero, new Vector3(1280.0f, 720.0f, 0.0f));

    [SerializeField]
    private Transform m_CenterPoint;

    /// <summary>
    /// Chair of the player who scored the fish; -1 means no scorer, and the coin flight at the end
    /// of the death countdown is skipped.
    /// </summary>
    private int m_getScoreChairId = -1;

    /// <summary>
    /// Light-line effects created by AddEffectLinkLine; DestoryFishObj destroys them all.
    /// </summary>
    private List<GameObject> m_listLinkLineObj = new List<GameObject>();

    void Start()
    {
    }
    /// <summary>
    /// Returns the fixed position which can calculate the collision with bullet;
    /// </summary>
    public Transform CenterPoint
    {
        get
        {
            // Falls back to the fish's own transform when no dedicated centre point is assigned.
            if (m_CenterPoint == null)
            {
                return transform;
            }
            return m_CenterPoint;
        }
    }

    // 是否是打死的，而不是跑出去了
    public bool IsCriticalDead
    {
        get
        {
            return bIsCriticalDead;
        }
        set
        {
            bIsCriticalDead = value;
        }
    }


    // 初始化wukong数据
    public void InitWuKongData()
    {
        // Marks the fish live and on screen without loading any path, unlike InitPathData.
        m_isInScreen = true;
        m_isDead = false;
        m_isStop = false;
        m_isDestory = false;
    }

    public void SetWuKongDead()
    {
        m_isDead = true;
    }

    public void InitPathData(CMD_Fish_Data data, CFishPathData fishPathData)
    {
        m_bPlayedWuKongSound = false;

        m_isInScreen = false;
        m_fishPathID = data.cbPathIndex;
        m_nOffsetX = data.sOffsetX;
        m_nOffsetY = data.sOffsetY;
        // Each flag is read by masking cbMask; any nonzero result counts as set.
        m_bFlipX = (data.cbMask & FISH_FLAGS_PATH_FLIP_X) >= 1 ? true : false;
        m_bFlipY = (data.cbMask & FISH_FLAGS_PATH_FLIP_Y) >= 1 ? true : false;
        // A sped-up spawn moves 8 times faster, and the animation FPS below is doubled to match.
        m_speedRate = ((data.cbMask & FISH_FLAGS_SPEEDUP) >= 1) ? FISH_SPEEDUP_SPEED : 1;
        m_bBoss = ((data.cbMask & FISH_FLAGS_KING) >= 1) ? true : false;    
        m_fDeflectedAngle = data.fDeflectedAngle;
        m_nDeflectedPointIndex = data.nDeflectedPointIndex;

        m_fishPathData = fishPathData;

        m_fishMultiple = data.wMultiple;

        m_myTransform = transform;
        m_fishID = data.dwFishID;
        m_fishType = data.cbKind;

        m_fishSpeed = data.fSpeed;
        // Starts the realtime clock here so the first UpdateFish delta is measured from
        // initialisation.
        m_lastRealTime = Time.realtimeSinceStartup;
        // A nonzero server time lets a fish that spawned earlier appear partway along its path.
        m_runningTime = data.dwTime;
        m_isDead = false;
        m_isStop = false;
        m_isDestory = false;
        
        m_fishConfigData = FishInfoMgr.Instance.m_dicConfogData[(int)data.cbKind];

        m_spriteParent = m_sprite.transform.parent;
        // Sprite size padded by 50 on each axis; it is passed to the coin effect when the fish
        // dies.
        m_spriteBox = m_sprite.rectTransform.sizeDelta + new Vector2(50f, 50f);

        var targetImage = m_sprite;
             
        if (m_fishConfigData.m_showNumber > 0 && m_labelRate)
        {
            m_labelRate.text = m_fishConfigData.m_showNumber.ToString();
        }

        if (m_fishConfigData.m_frameRate > 0)
        {

            if (m_spriteAnimation == null)
            {
                m_spriteAnimation = m_sprite.transform.GetComponent <UGUISpriteAnimation>();
            }

            // m_spriteAnimation is fetched only once and then reused when the object comes back
            // from the pool.
            m_spriteAnimation.FPS = m_speedRate == FISH_SPEEDUP_SPEED ? m_fishConfigData.m_frameRate * 2 : m_fishConfigData.m_frameRate;
        }
        

        if (m_spriteAnimation != null)
        {
            m_spriteAnimation.Play();
        }
        

        // A config with exactly one entry in m_killFishes gets a pooled "King" overlay, parented
        // beside the sprite's parent and reset to identity placement. DestoryFishObj returns this
        // overlay to the pool.
        if (m_fishConfigData.m_killFishes != null && m_fishConfigData.m_killFishes.Length == 1)
        {
            m_transKing = GamePoolManager.Instance.GetFishInPool("King");
            m_transKing.SetParent(m_spriteParent.parent);
            m_transKing.localPosition = Vector3.zero;
            m_transKing.localRotation = Quaternion.Euler(Vector3.zero);
            m_transKing.localScale = Vector3.one;
            m_transKing.gameObject.SetActive(true);

            Image kingImage = m_transKing.GetComponentInChildren<Image>();
            targetImage = kingImage;
        }
        if (m_spriteShadow)
        {
            m_spriteShadow.color = new Color(0f, 0f, 0f, 0.251f);
        }
        m_sprite.gameObject.SetActive(true);
        if (m_spriteShadow != null)
        {
            m_spriteShadow.gameObject.SetActive(true);
        }


        float fX1 = 0;
        float fY1 = 0;
        float rotation = 0;

        // With zero running time, the fish starts exactly at the first node of its path, using
        // that node's angle. Otherwise the position is looked up at the elapsed distance.
        if (m_runningTime == 0)
        {
            rotation = FishInfoMgr.Instance.m_dicPathData[m_fishPathID].m_pathList[0].m_angleDir;
            fX1 = FishInfoMgr.Instance.m_dicPathData[m_fishPathID].m_pathList[0].m_posX;
            fY1 = FishInfoMgr.Instance.m_dicPathData[m_fishPathID].m_pathList[0].m_posY;
        }
        else
        {
            // The same conversion as in UpdateFish: running time times FISH_SPEED gives the
            // distance along the path.
            float timeCoefficient = m_runningTime * FISH_SPEED;
            // 在初始位置时,rotation有偏差
            rotation = m_curRotation + m_runningTime * m_fishSpeed * 0.01f;
            // The rotation is passed by reference, so the path lookup can replace the estimate
            // computed above.
            Vector2 fishPosition = FishInfoMgr.Instance.GetFishTransform_BinarySearch(m_fishPathID, timeCoefficient, ref rotation);
            fX1 = fishPosition.x;
            fY1 = fishPosition.y;
        }
      
        UpdateFishPosition(fX1, fY1, rotation);
        // Applies the current global special state right away, so a fish that spawns during a time
        // stop starts stopped.
        ChangeFishState(FishInfoMgr.Instance.m_eSpecialState);

        // These handlers stay attached until DestoryFishObj detaches them.
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_CHANGE_FISH_ARRAY.ToString(), OnFishSpeedUp);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_SPECIAL_STATE.ToString(), OnUpdateSpecialState);

    }

    // 变阵加速
    public void OnFishSpeedUp(object data)
    {
        // The event data must be a boxed int. For example, rate 2 gives m_speedRate 16 and
        // m_fishSpeed 2. A rate of 0 and dead fish are ignored.
        int rate = (int) data;

        if (!m_isDead && rate != 0)
        {
            m_speedRate = FISH_SPEEDUP_SPEED * (int)rate;
            m_fishSpeed = 1f * (int)rate;
        }
    }

    // 更新特殊道具状态
    private void OnUpdateSpecialState(object data)
    {
        // Converts the raw state carried by the event into EnumSpecialState; the freeze duration
        // is not passed, so Frozen has no effect through this route.
        CMD_S_SpecialState specialState = (CMD_S_SpecialState)data;
        EnumSpecialState state = (EnumSpecialState)specialState.eSpecialState;
        ChangeFishState(state);
    }

    public void InitPathData(CMD_Fish_Data data, ArrayPathData pathData, List<FishPathData> listFishPathData)
    {
    }

    #region 更新鱼坐标

    private void UpdateFishPosition(float fX1, float fY1, float rotation)
    {
        // Deflection applies only with a nonzero angle and an index strictly between 0 and the
        // path's point count; the pivot is the point before that index.
        if (m_fDeflectedAngle != 0 && m_nDeflectedPointIndex > 0 && m_nDeflectedPointIndex < m_fishPathData.m_pointCount)
        {
            Vector2 deflectionPoint = Vector2.zero;
            int nNodeIndex = m_nDeflectedPointIndex - 1;
            if (nNodeIndex < m_fishPathData.m_pointCount)
            {
                deflectionPoint = m_fishPathData.m_pathPointList[nNodeIndex];
            }
            // The angle is negated and converted to radians before a standard 2D rotation around
            // the pivot. For example, 90 degrees about (0,0) takes (10,0) to (0,-10), and 90 is
            // added to the rotation.
            float fAngle = -m_fDeflectedAngle / 180.0f * Mathf.PI;
            float fX0 = fX1;
            float fY0 = fY1;           

            fX1 = (fX0 - deflectionPoint.x) * Mathf.Cos(fAngle) - (fY0 - deflectionPoint.y) * Mathf.Sin(fAngle) + deflectionPoint.x;
            fY1 = (fX0 - deflectionPoint.x) * Mathf.Sin(fAngle) + (fY0 - deflectionPoint.y) * Mathf.Cos(fAngle) + deflectionPoint.y;
            
            rotation += m_fDeflectedAngle;
        }

        // Offsets are added in server coordinates, before conversion to client space.
        fX1 += m_nOffsetX;
        fY1 += m_nOffsetY;

        GameMainMgr.Instance.ServerPointToClientPoint(ref fX1, ref fY1);

        // A horizontal flip mirrors x and turns rotation r into 180 - r (30 becomes 150). A
        // vertical flip mirrors y and negates r (30 becomes -30). Both flips can apply together.
        if (m_bFlipX)
        {
            fX1 = -fX1;
            rotation = -rotation + 180;
        }

        if (m_bFlipY)
        {
            fY1 = -fY1;
            rotation = -rotation;
        }

        // The scene-view rotation is applied last, after the flips, to position and angle
        // together.
        if (UserInfoMgr.Instance.NeedRotateSceneView)
        {
            GameMainMgr.Instance.RotateSceneView(ref fX1, ref fY1, ref rotation);
        }

        // The stored angle is the base for the next frame's rotation estimate and for the death
        // spin.
        m_curRotation = rotation;
        m_myTransform.localPosition = new Vector3(fX1, fY1, 0.0f);
        // Only configs with m_isXuan equal to 3 turn the sprite and shadow with the path; all
        // others keep them unrotated while the angle is still stored.
        if (m_fishConfigData.m_isXuan == 3)
        {
            // 由鱼决定是否随起点翻转
            m_sprite.transform.localEulerAngles = new Vector3(0, 0, rotation);
            if (m_spriteShadow)
            {
                m_spriteShadow.transform.localEulerAngles = new Vector3(0, 0, rotation);
            }
        }
        else
        {            
            m_sprite.transform.localEulerAngles = Vector3.zero;
            if (m_spriteShadow)
            {
                m_spriteShadow.transform.localEulerAngles = Vector3.zero;
            }
        }
    }
    #endregion

    #region 更新鱼
    private void UpdateFish()
    {
        if (m_isDestory)
        {
            return;
        }

        // The deltaTime assignment is replaced whenever m_useRealTime is set.
        float deltaTime = Time.deltaTime;
        if (m_useRealTime)
        {
            deltaTime = Time.realtimeSinceStartup - m_lastRealTime;
        }

        // 死亡倒计时故意多算死亡帧
        if (m_nDeadCountDown > 0)
        {
            //Pause function makes IsPlaying() false!!!
            if (m_spriteAnimation != null)
            {
                // The animation is paused on every frame of the countdown so the fish holds one
                // frame while it spins.
                m_spriteAnimation.Pause();
            }
            
            m_nDeadCountDown -= deltaTime;

            // 缩放特效
            if (m_fDeadScale < 1.15f)
            {
                // Scale grows by 1 per second until it reaches at least 1.15; at 60 frames per
                // second that takes about 9 frames from 1.0, leaving the rest of the 0.8 s
                // struggle at full size.
                m_fDeadScale += deltaTime * 1f;                
                m_sprite.transform.parent.localScale = Vector3.one * m_fDeadScale;
            }
            
            // 旋转特效
            m_curRotation += deltaTime * 20f / Mathf.PI * 180.0f;           
            // The angle increases by 20 radians per second converted to degrees, about 1146
            // degrees per second.
            m_sprite.transform.localEulerAngles = new Vector3(0, 0, m_curRotation);
            if (m_spriteShadow)
            {
                m_spriteShadow.transform.localEulerAngles = new Vector3(0, 0, m_curRotation);
            }
            
            

            // When the countdown ends, a scored fish plays its capture effects and coin flight
            // before being recycled. An unscored fish is recycled silently.
            if (m_nDeadCountDown <= 0)
            {
                if (m_getScoreChairId != -1)
                {
                    Vector3 fishPos = m_myTransform.transform.localPosition;
                    // The tag "Dead" is compared with the config's tag inside HandFishCaptured, so
                    // only configs tagged that way show explosions here.
                    HandFishCaptured(m_myTransform.transform.position, "Dead", m_cbWeaponType);
                    CoinMgr.Instance.PlayCoinEffect(m_fishMultiple, fishPos, GameMainMgr.Instance.ChairIDToMapChairID(m_getScoreChairId), m_spriteBox, false);
                    AudioManager.PlayEffectAudio("CoinFly", false, 0.5f, false);
                }
                DestoryFishObj();
            }

            // Returns before any movement, so a dying fish never advances along its path.
            m_lastRealTime = Time.realtimeSinceStartup;
            return;
        }

        // 冰冻
        if (m_frozenDurtion > 0)
        {
            // When the freeze expires, the global special state is re-applied and movement
            // continues in the same frame. Until then, the update ends early.
            m_frozenDurtion -= deltaTime;
            if (m_frozenDurtion <= 0)
            {
                ChangeFishState(FishInfoMgr.Instance.m_eSpecialState);                
            }
            else
            {
                m_lastRealTime = Time.realtimeSinceStartup;
                return;
            }
        }

        // Time stop freezes position but still refreshes the clock, so resuming causes no jump.
        if (m_isStop)
        {
            m_lastRealTime = Time.realtimeSinceStartup;
            return;
        }

        // For example, a 0.02 s frame with speed rate 1 and fish speed 1 adds 2 to running time,
        // which is 0.2 of path distance.
        m_runningTime += deltaTime * m_speedRate * m_fishSpeed * 100;

        float speedCoefficient = FISH_SPEED;
        float time_coefficient = m_runningTime * speedCoefficient;

        // A fish with no path data, or one that has passed the path's total length, is recycled as
        // having swum out.
        if (m_fishPathData == null || time_coefficient > m_fishPathData.m_totalLength)
        {
            DestoryFishObj(true);
            return;
        }
        // The rotation estimate is built from the last stored angle; the path lookup below may
        // overwrite it.
        float rotation = m_curRotation + m_runningTime * m_fishSpeed * 0.01f;
        Vector2 fishPosition =
        FishInfoMgr.Instance.GetFishTransform_BinarySearch(
            m_fishPathID,            
            time_coefficient,
            ref rotation);
        float fX1 = fishPosition.x;
        float fY1 = fishPosition.y;

        UpdateFishPosition(fX1, fY1, rotation);

        // 检查鱼跑出屏幕
        CheckFishOutScreen();

        // Refreshes the clock only after a completed move; the destroy branch above leaves it,
        // since InitPathData resets it on reuse.
        m_lastRealTime = Time.realtimeSinceStartup;
    }
    #endregion

    // 销毁死亡和跑出去的鱼
    public void DestoryFishObj(bool bOutOfPath = false)
    {
        // Resets every per-life field so a pooled instance starts clean on its next InitPathData.
        // It also sets m_isDestory, so UpdateFish does nothing until then.
        m_bPlayedWuKongSound = false;

        m_isStop = false;
        m_isDestory = true;
        m_speedRate = 1;
        m_fishSpeed = 1;
        m_fishDieScale = Vector3.zero;
        m_fishDiePos = Vector3.zero;
        m_dieDuration = 0;
        m_fDeadScale = 1;
        m_nDeadCountDown = 0;
        m_isInScreen = false;
        m_isLockFish = false;
        bIsCriticalDead = false;

        m_sprite.transform.parent.localScale = Vector3.one;

        // 清理能量鱼关联的能量线
        while (m_listLinkLineObj.Count > 0)
        {
            // Removes from the front until the list is empty, destroying each line immediately.
            SystemManager.DestroyImmediate(m_listLinkLineObj[0], false);
            m_listLinkLineObj.RemoveAt(0);
        }

        // Removes the fish from the manager's lookups before it is recycled, so other code no
        // longer finds it by ID.
        FishInfoMgr.Instance.m_dictFishData.Remove(m_fishID);
        FishInfoMgr.Instance.m_dictFishObj.Remove(m_fishID);
        
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_CHANGE_FISH_ARRAY.ToString(), OnFishSpeedUp);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_SPECIAL_STATE.ToString(), OnUpdateSpecialState);

        // The king overlay is returned under the fish's parent before the fish itself is recycled.
        if (m_transKing)
        {
            GamePoolManager.Instance.RecycleResToPool(EPoolResType.Fish, m_transKing, 0, m_myTransform.parent);
            m_transKing = null;
        }
        GamePoolManager.Instance.RecycleResToPool(EPoolResType.Fish, m_myTransform, 0f, null);

        m_myTransform.gameObject.SetActive(false);
        
        m_sprite.gameObject.SetActive(false);
        if (m_spriteShadow != null)
        {
            m_spriteShadow.gameObject.SetActive(false);
        }
        // Parks the hidden object far below the visible area.
        m_myTransform.localPosition = new Vector3(0, -1000f, 0);
    }

    public void PlayFishDieScale(float dieDuration)
    {
        // Records the position and scale at the moment of death together with the duration.
        m_fishDiePos = m_myTransform.localPosition;
        m_fishDieScale = m_myTransform.localScale;
        m_dieDuration = dieDuration;        
    }
    
    public void HanldFishDie(int index, int getScore, int chairId, int cbWeaponType, int dwtype, bool isMy)
    {
        // Starts the 0.8 s struggle that UpdateFish plays out, records the scorer and weapon, and
        // marks the fish dead so speed-up events no longer affect it.
        m_nDeadCountDown = FISH_STRUGGLE_TIME;
        m_getScoreChairId = chairId;
        m_cbWeaponType = cbWeaponType;
        m_getScore = getScore;
        m_fDeadScale = 1.0f;
        m_isDead = true;

        // Any positive dwtype marks the kill as critical. The flag is passed to the coin number
        // animation and cleared again on destroy.
        if(dwtype > 0)
        {
            bIsCriticalDead = true;
        }

        // Configs with a minimum multiple above 60 get the larger 1.4 scale and the true flag for
        // the coin number; others get 0.8 and false.
        if (m_fishConfigData.m_minMultiple > 60)
        {
            CoinMgr.Instance.PlayCoinNumAni(m_getScore, m_myTransform.transform.localPosition, m_getScoreChairId, bIsCriticalDead, 1.4f, true, m_cbWeaponType);
        }
        else
        {
            CoinMgr.Instance.PlayCoinNumAni(m_getScore, m_myTransform.transform.localPosition, m_getScoreChairId, bIsCriticalDead, 0.8f, false,m_cbWeaponType);
        }

        AudioManager.PlayEffectAudio(string.Format("{0}", m_fishConfigData.m_deadSoundID), false, false);

        if(isMy)
        {
            // Only the local player's kill reports the task step, built from the fish resource ID.
            EventsMgr.Instance.TriggerEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_TASK_STEP.ToString(), "1_" + m_fishConfigData.m_fishResID + "_1");
        }
    }
    

    // 能量鱼组合大鱼处理
    public void LinkKingLine(Fish target)
    {
        // The effect prefab loads asynchronously; the target fish travels as callback data to
        // AddEffectLinkLine.
        LoadManager.LoadPrefab("Prefab/Effect/Effect_LightLine", AddEffectLinkLine, target);
    }

    private void AddEffectLinkLine(UnityEngine.Object obj, object data)
    {
        Fish fish = (Fish)data;
        
        Vector3 startPos = fish.m_myTransform.localPosition;
        Vector3 endPos = m_myTransform.localPosition;
        // Angle in degrees from this fish toward the target; for example, a target directly above
        // gives 90.
        float angle = Mathf.Atan2(startPos.y - endPos.y, startPos.x - endPos.x) * 180 / Mathf.PI;
        float dis = Vector3.Distance(startPos, endPos);
        // The line is stretched by distance over 512, so a target 256 units away gives x scale
        // 0.5.
        float scale = dis / 512f;

        GameObject linkLine = Instantiate(obj) as GameObject;
        linkLine.transform.SetParent(UIGameMain.Instance.m_effectParent);
        linkLine.transform.localPosition = endPos;
        linkLine.transform.localScale = new Vector3(scale, 1.0f, 1.0f);
        linkLine.transform.localEulerAngles = new Vector3(0, 0, angle);
        linkLine.SetActive(true);
        m_listLinkLineObj.Add(linkLine);
    }

    private void CheckFishOutScreen()
    {
        // Visibility is tracked only for the locked fish or configs with a positive minimum
        // multiple; other fish are never hidden here.
        if (m_isLockFish || m_fishConfigData.m_minMultiple > 0)
        {
            // Checked only every tenth frame to limit the cost of the bounds test.
            if (Time.frameCount % 10 == 0 && m_myTransform != null && !m_isDestory)
            {
                Vector3 bouSize = m_fishConfigData.m_fishKindID == (int)EFISH_TYPE.Mermaid
                 ? new Vector3(200, 420, 0) : new Vector3(200, 420, 0);
                Bounds fishBounds = new Bounds(m_myTransform.localPosition, bouSize);
                // A 200 by 420 box around the fish is tested against the screen rectangle. At x =
                // 700, the box spans 600..800 and overlaps the screen, which ends at 640. At x =
                // 800 it spans 700..900, so the fish is hidden.
                bool isIn = m_screenBounds.Intersects(fishBounds);
                if (isIn)
                {
                    m_isInScreen = true;
                    m_sprite.gameObject.SetActive(true);
                    if (m_spriteShadow != null)
                    {
                        m_spriteShadow.gameObject.SetActive(true);
                    }
                }
                else
                {
                    // Leaving the screen drops the lock and announces the event only if this fish
                    // was the locked one.
                    if (m_isLockFish)
                    {
                        EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_FISH_OUT_SCREEN.ToString(), this);
                    }
                    m_isInScreen = false;
                    m_isLockFish = false;
                    m_sprite.gameObject.SetActive(false);
                    if (m_spriteShadow != null)
                    {
                        m_spriteShadow.gameObject.SetActive(false);
                    }
                }
            }

            // The WuKong sound plays once per entry onto the screen; leaving clears the flag so
            // the next entry plays it again.
            if (m_fishConfigData.m_fishKindID == (int)EFISH_TYPE.WuKong &&  m_isInScreen && !m_bPlayedWuKongSound)
            {
                m_bPlayedWuKongSound = true;
                AudioManager.PlayEffectAudio("WuKong", false, true);
            }
            else if (m_fishConfigData.m_fishKindID == (int)EFISH_TYPE.WuKong && !m_isInScreen)
            {
                m_bPlayedWuKongSound = false;
            }
        }
    }

    public bool IsAPointInACamera(Camera camera, Vector3 wordPos)
    {
        bool ifExistInCamera = false;
        //判断是否在视角范围内
        Vector3 targetPos = camera.WorldToViewportPoint(wordPos);
        // Viewport coordinates run from 0 to 1 on each axis, so only points inside the camera's
        // view rectangle count.
        ifExistInCamera = new Rect(0, 0, 1, 1).Contains(targetPos);

        //判断距离是否太近或不在摄像机范围内
        bool ifExistTooCloseOrTooFar = false;

        // The point must also lie between the near and far clip planes for the result to be true.
        if (targetPos.z >= camera.nearClipPlane && targetPos.z <= camera.farClipPlane)
        {
            ifExistTooCloseOrTooFar = true;
        }
        bool ifExist = ifExistInCamera && ifExistTooCloseOrTooFar;
        return ifExist;
    }


    #region 鱼状态
    // 钻头 炸弹 变阵特殊处理中的特殊问题

    public void ChangeFishState(EnumSpecialState type, float leftTime)
    {
        // Normal resumes movement and both animations. TimeStop halts both unless the fish is
        // already recycled. Other values do nothing.
        switch (type)
        {
            case EnumSpecialState.EnmSpecialState_Normal:
                m_isStop = false;
                if (m_sprite != null && m_sprite.GetComponent<UGUISpriteAnimation>() != null)
                {
                    m_sprite.GetComponent<UGUISpriteAnimation>().Play();
                }
                if (m_spriteShadow != null && m_spriteShadow.GetComponent<UGUISpriteAnimation>() != null)
                {
                    m_spriteShadow.GetComponent<UGUISpriteAnimation>().Play();
                }
                break;
            case EnumSpecialState.EnmSpecialState_TimeStop:
                if (!m_isDestory)
                {                   
                    m_isStop = true;
                    if (m_sprite != null && m_sprite.GetComponent<UGUISpriteAnimation>() != null)
                    {
                        m_sprite.GetComponent<UGUISpriteAnimation>().Pause();
                    }
                    if (m_spriteShadow != null && m_spriteShadow.GetComponent<UGUISpriteAnimation>() != null)
                    {
                        m_spriteShadow.GetComponent<UGUISpriteAnimation>().Pause();
                    }
                }
                break;
            case EnumSpecialState.EnmSpecialState_Frozen:
                // Freezing needs a positive duration; UpdateFish then counts it down and
                // re-applies the global state when it ends.
                if (!m_isDestory && leftTime > 0)
                {
                    m_frozenDurtion = leftTime;
                    if (m_spriteAnimation != null)
                    {
                        m_spriteAnimation.Pause();
                    }
                }
                break;
            default:
                break;
        }
    }

    public void ChangeFishState(EnumSpecialState type)
    {
        // Passes a zero duration, so calling this overload with Frozen leaves the fish unchanged.
        ChangeFishState(type, 0);
    }
    #endregion


    void Update()
    {
        UpdateFish();
    }

    private void OnDestroy()
    {

    }

    public void HandFishCaptured(Vector3 pos, string tag,int cbWeaponType)
    {        
        // Effects, sound and shake play only when the config's tag matches the caller's tag
        // exactly; an empty config tag never matches.
        if (!string.IsNullOrEmpty(m_fishConfigData.tag) && m_fishConfigData.tag == tag)
        {
            // 爆炸特效
            if (m_fishConfigData.m_deadEffectID.Length > 0)
            {
                // The effect ID field holds one or more IDs separated by '|', and each is fetched
                // from the special pool.
                string[] effectIDArray = m_fishConfigData.m_deadEffectID.Split('|');
                for (int i = 0; i < effectIDArray.Length; i++)
                {
                    Transform effectObj = GamePoolManager.Instance.GetSpecialInPool(effectIDArray[i]);
                    effectObj.SetParent(UIGameMain.Instance.m_effectParent);
                    effectObj.localRotation = Quaternion.identity;
                    effectObj.localPosition = Vector3.zero;
                    // The full-screen blast is centred at the world origin; every other effect is
                    // placed at the capture point.
                    effectObj.position = effectIDArray[i] == "blast_boss_fullscreen" ? Vector3.zero : new Vector3(pos.x, pos.y, 0);
                    // Forces local depth to 0 after the world position was set, keeping the effect
                    // on the UI plane.
                    effectObj.localPosition = new Vector3(effectObj.localPosition.x, effectObj.localPosition.y, 0f);
                    effectObj.localScale = Vector3.one;

                    // Each listed ID is handed back to the pool with its own fixed key.
                    if (effectIDArray[i] == "Effect_00")
                    {
                        GamePoolManager.Instance.RecycleResToPool(EPoolResType.Special, effectObj, "100_6");
                    }
                    else if (effectIDArray[i] == "blast_boss_01")
                    {
                        GamePoolManager.Instance.RecycleResToPool(EPoolResType.Special, effectObj, "101_6");
                    }
                    else if (effectIDArray[i] == "blast_boss_02")
                    {
                        GamePoolManager.Instance.RecycleResToPool(EPoolResType.Special, effectObj, "102_6");
                    }
                    else if (effectIDArray[i] == "blast_boss_03")
                    {
                        GamePoolManager.Instance.RecycleResToPool(EPoolResType.Special, effectObj, "103_6");
                    }
                    else if (effectIDArray[i] == "blast_boss_04")
                    {
                        GamePoolManager.Instance.RecycleResToPool(EPoolResType.Special, effectObj, "104_6");
                    }
                    else if (effectIDArray[i] == "blast_common_01")
                    {
                        GamePoolManager.Instance.RecycleResToPool(EPoolResType.Special, effectObj, "105_6");
                    }
                    else if (effectIDArray[i] == "blast_boss_fullscreen")
                    {
                        GamePoolManager.Instance.RecycleResToPool(EPoolResType.Special, effectObj, "106_6");
                    }
                }
            }
            // 爆炸音效
            if (!string.IsNullOrEmpty(m_fishConfigData.m_soundEffectName))
            {
                // "Explode2" plays at 0.4 volume; every other sound plays at full volume.
                float vol = m_fishConfigData.m_soundEffectName == "Explode2" ? 0.4f : 1f;
                AudioManager.PlayEffectAudio(m_fishConfigData.m_soundEffectName, false, vol, false);
            }
            // 震动
            if (m_fishConfigData.m_minMultiple > 100)
            {
                // Only configs with a minimum multiple above 100 shake the camera.
                EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_CAMERA_SHAKE.ToString(), 0);
            }
        }
    }

    private void clickFish()
    {
        MyDebug.LogError("clickFish:");
        // A click sets the lock target only while lock mode is on.
        if (GameMainView.Instance.IsLock)
        {
            GameMainView.Instance.getSeatInfo().SetLockFish(this);
        }
    }

    public int getFishMulVal()
    {
        return m_fishConfigData.m_minMultiple;
    }

    public void onHit()
    {
        // An already red sprite is ignored, so repeated hits within the flash do not stack tweens.
        if (m_sprite.color == Color.red)
            return;
        m_sprite.DOBlendableColor(new Color(255f, 255f, 255f), 0f);
        m_sprite.color = Color.red;
        // After 0.1 s, the callback starts the colour blend again.
        Sequence s = DOTween.Sequence();
        s.AppendInterval(0.1f);
        s.AppendCallback(() => {
                m_sprite.DOBlendableColor(new Color(255f, 255f, 255f), 0f);
        });
    }

    /// <summary>
    /// fish crit hit effect
    /// </summary>
    private GameObject m_CritObj = null;

    /// <summary>
    /// fish crit hit
    /// </summary>
    /// <param name="pos"></param>
    public void CritHit(Vector3 pos)
    {
        // Only one crit effect exists at a time; further hits are ignored until it is destroyed.
        if (m_CritObj != null)
        {
            return;
        }
        GameObject effectObj = Instantiate(ResourcesLoad.Load("Prefab/Effect/game/cannon_effect/crit_effect_01") as GameObject, Vector3.zero, Quaternion.identity) as GameObject;
        effectObj.SetActive(true);
        effectObj.transform.SetParent(this.transform, false);
        effectObj.transform.DOBlendableLocalMoveBy(new Vector3(0, -10,0), 0.0f);
        m_CritObj = effectObj;

        // The delayed call is found by method name, so the string must match CritHitBack exactly.
        this.Invoke("CritHitBack", 1.0f);
    }

    private void CritHitBack()
    {
        // The field is left assigned after Destroy. Unity compares destroyed objects as equal to
        // null, so a later CritHit can create a new effect.
        if (m_CritObj != null)
        {
            m_CritObj.SetActive(false);
            m_CritObj.transform.SetParent(null, false);
            GameObject.Destroy(m_CritObj);
        }
    }

    /// <summary>
    /// two hit on fish
    /// </summary>
    private GameObject m_DoubleObj = null;
    public void DoubleHit(Vector3 pos)
    {
        if (m_DoubleObj != null)
        {
            return;
        }
        GameObject effectObj = Instantiate(ResourcesLoad.Load("Prefab/Effect/game/cannon_effect/double_effect_01") as GameObject, Vector3.zero, Quaternion.identity) as GameObject;
        effectObj.SetActive(true);
        effectObj.transform.SetParent(this.transform, false);
        effectObj.transform.DOBlendableLocalMoveBy(new Vector3(0, -10, 0), 0.0f);
        // As with crits, one double-hit effect is shown at a time and removed after 1 s through
        // DoubleHitBack, called by name.
        this.Invoke("DoubleHitBack", 1.0f);
        m_DoubleObj = effectObj;
    }

    private void DoubleHitBack()
    {
        if (m_DoubleObj != null)
        {
            m_DoubleObj.SetActive(false);
            m_DoubleObj.transform.SetParent(null, false);
            GameObject.Destroy(m_DoubleObj);
        }
    }


    /// <summary>
    /// cold gun effect begin
    /// </summary>
    private GameObject m_IceObj = null;
    public void IceGunEffect(int time)
    {
        if (m_IceObj != null)
        {
            return;
        }
        GameObject effectObj = Instantiate(ResourcesLoad.Load("Prefab/Effect/game/cannon_effect/ice_effect_01") as GameObject, Vector3.zero, Quaternion.identity) as GameObject;
        effectObj.SetActive(true);
        effectObj.transform.SetParent(this.transform, false);
        effectObj.transform.DOBlendableLocalMoveBy(new Vector3(0, -10, 0), 0.0f);

        m_IceObj = effectObj;
        ChangeFishState(EnumSpecialState.EnmSpecialState_TimeStop);
        // The duration arrives in milliseconds; for example, 3000 stops the fish for 3 s.
        float icetimes = (float)time / 1000;
        Sequence s = DOTween.Sequence();
        s.AppendInterval(icetimes);
        s.AppendCallback(() =>
        {
            if (m_IceObj != null)
            {
                m_IceObj.SetActive(false);
                m_IceObj.transform.SetParent(null, false);
                GameObject.Destroy(m_IceObj);
                m_IceObj = null;
                // The timer clears the field itself, so another ice effect can start afterwards,
                // and it restores normal movement.
                ChangeFishState(EnumSpecialState.EnmSpecialState_Normal);
            }
        });

    }
    /// <summary>
    /// cold gun effect end
    /// </summary>
    public void IceHit(Vector3 pos)
    {
        // Pairs with IceHitBack: one stops the fish and the other resumes it, with no timer or
        // effect object.
        ChangeFishState(EnumSpecialState.EnmSpecialState_TimeStop);
    }
    public void IceHitBack()
    {
        ChangeFishState(EnumSpecialState.EnmSpecialState_Normal);
    }
    /// <summary>
    /// Returns the multiple from the server spawn record, while getFishMulVal returns the config's
    /// minimum multiple.
    /// </summary>
    public int getfishMultiple()
    {
        return m_fishMultiple;
    }

}
