/*
 * Shakes one or more cameras by offsetting each from a position recorded when the component is
 * enabled. Shake or the camera-shake event sets magnitude, duration and an optional start delay,
 * then enables the component. Update applies the chosen mode each frame; when the duration runs
 * out it restores the recorded positions and disables itself, and EndShake stops early the same
 * way. A single instance is found lazily, and the event handler is attached in Awake and detached
 * in OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// 抖动摄像机
/// </summary>
public class ShakeCamera : MonoBehaviour
{
    public enum ShakeMode
    {
        CurveShake,
        RandomShake,
        RightLeftShake,
        UpDownShake,
    }

    public List<Transform> m_cameraList = new List<Transform>();               // 需要粘贴该脚本的摄像机列表(一定要保证粘贴这些摄像机的父节点不能做坐标变换,也不能有缩放变换)
    /// <summary>
    /// Pairs by index with m_cameraList and holds each camera's rest position.
    /// </summary>
    [HideInInspector]
    public List<Vector3> m_recordPosList = new List<Vector3>();

    public AnimationCurve m_shakeX;                       // 震动强度变化曲线：X方向
    public AnimationCurve m_shakeY;                       // 震动强度变化曲线：Y方向
    public AnimationCurve m_shakeZ;                       // 震动强度变化曲线：Z方向
    public AnimationCurve m_directionShake;               // 左右或者上下的抖动
    public float m_duration;                              // 总持续时间(单位：秒)
    public float m_magnitude;                            // 默认震动强度(1:0.25)
    public float m_startTime;                             // 开始震动的时间(因为摄像机一般在1~5秒这个区段内做震动效果,所以只要把慢震动的时间设置在这个时间区段内就可以了)


    public ShakeMode m_shakeMode;
    
    private float m_curMagnitude;                            // 当前震动强度
    private float m_curDuration;                             // 当前总持续时间(单位：秒)
    private float m_currentTime;                             // 当前已过去时间
    private float m_delay;

    private Vector3 m_recordPos;
    private Transform m_transform;


    private static ShakeCamera m_instance = null;
    public static ShakeCamera Instance
    {
        get
        {
            if (m_instance == null)
            {
                // FindObjectOfType only finds an active instance; the result is cached until
                // OnDestroy clears it.
                m_instance = FindObjectOfType<ShakeCamera>();
            }
            return m_instance;
        }
    }

	void Awake () 
    {
        Engine.EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_CAMERA_SHAKE.ToString(), OnShakeCamera);
   	}

	// Use this for initialization
	void OnEnable () {

        m_transform = this.transform;
        // OnEnable runs each time a shake enables the component from the disabled state, so rest
        // positions are recaptured then. Because Update restores positions before disabling, the
        // capture is of the unshaken pose.
        m_recordPosList.Clear();
        // With no cameras assigned, the component shakes its own transform.
        if (m_cameraList.Count == 0)
        {
            m_cameraList.Add(m_transform);
            m_recordPosList.Add(m_transform.position);
        }

        for (int i = 0; i < m_cameraList.Count; ++i)
        {
            m_recordPosList.Add(m_cameraList[i].position);
        }
	}

    void OnDestroy()
    {
        Engine.EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_CAMERA_SHAKE.ToString(), OnShakeCamera);
        m_instance = null;
    }
	
	// Update is called once per frame
	void Update ()
    {
        // The delay holds the shake off without advancing its time.
        if (m_delay > 0f)
        {
            m_delay -= Time.deltaTime;
            return;
        }

        m_curDuration -= Time.deltaTime;
        m_currentTime += Time.deltaTime;
        // The component disables itself when time runs out and restores the recorded positions.
        if (m_curDuration < 0)
        {
            ResetCameraPos();
            enabled = false;
            m_delay = 0;
            return;
        }

        int camera_count = m_cameraList.Count;
        for (int i = 0; i < camera_count; ++i)
        {
            if (i >= m_recordPosList.Count)
            {
                break;
            }

            switch (m_shakeMode)
            {
                case ShakeMode.CurveShake:
                    {
                        // Curve mode samples the X and Y curves at the elapsed time and scales
                        // them by magnitude; Z stays at the rest value.
                        m_cameraList[i].position = m_recordPosList[i] + new Vector3(m_shakeX.Evaluate(m_currentTime), m_shakeY.Evaluate(m_currentTime), 0) * m_curMagnitude;
                    }
                    break;
                case ShakeMode.RandomShake:
                    {
                        // Random mode jumps to a new point within a sphere of radius magnitude
                        // each frame.
                        m_cameraList[i].position = m_recordPosList[i] + UnityEngine.Random.insideUnitSphere * m_curMagnitude;
                    }
                    break;
                case ShakeMode.RightLeftShake:
                    {
                        // The directional modes move along the camera's own right or up axis by
                        // the curve value alone; magnitude is not applied.
                        m_cameraList[i].position = m_recordPosList[i] + m_cameraList[i].right * m_directionShake.Evaluate(m_currentTime);
                    }
                    break;
                case ShakeMode.UpDownShake:
                    {
                        m_cameraList[i].position = m_recordPosList[i] + m_cameraList[i].up * m_directionShake.Evaluate(m_currentTime);
                    }
                    break;
                default:
                    break;
            }
        }
    }    

    /// <summary>
    /// 开始震动
    /// </summary>
    /// <param name="magnitude"> 震动强度(X,Y轴震动幅度)</param>
    /// <param name="duration">  震动时间</param>
    /// <param name="mode"> 震动模式</param>
    public void Shake(float magnitude, float duration, ShakeMode mode = ShakeMode.CurveShake)
    {
        enabled = true;

        m_curMagnitude = magnitude;
        m_curDuration = duration;
        m_shakeMode = mode;
        if (mode == ShakeMode.CurveShake)
        {
            // Curve time starts at 1 - duration so the shake ends at curve time 1, e.g. a
            // 0.3-second shake samples the curves from 0.7 to 1.0.
            m_currentTime = 1 - duration;
        }
        else
        {
            m_currentTime = 0;
        }
    }

    /// <summary>
    /// 停止震动
    /// </summary>
    public void EndShake()
    {
        // Calling this while the component is already disabled does nothing.
        if (enabled)
        {
            ResetCameraPos();

            enabled = false;
            m_curDuration = 0;
        }
    }

    void ResetCameraPos()
    {
        int camera_count = m_cameraList.Count;
        for (int i = 0; i < camera_count; ++i)
        {
            // Stops at the shorter of the two lists, so a missing record never indexes out of
            // range.
            if (i >= m_recordPosList.Count)
            {
                break;
            }

            m_cameraList[i].position = m_recordPosList[i];
        }
    }

    void OnShakeCamera(object data)
    {
        // The event payload must be a GameBase value. The four handled cases keep the current
        // shake mode and last until EndShake or until 1000 seconds pass. They differ only in start
        // delay: 0, 0.25 or 0.1 seconds.
        GameBase type = (GameBase)data;
        switch (type)
        {
            case GameBase.BOSS_COMING:
                {
                    m_delay = 0;
                    m_curDuration = 1000;
                    enabled = true;
                    m_curMagnitude = 1f;
                    m_currentTime = 0;
                }
                break;
            case GameBase.MERMAID_COMING:
                {
                    m_delay = 0.25f;
                    m_curDuration = 1000;
                    enabled = true;
                    m_curMagnitude = 1f;
                    m_currentTime = 0;
                }
                break;
            case GameBase.RAINBOW_DRAGON_COMING:
                {
                    m_delay = 0.1f;
                    m_curDuration = 1000;
                    enabled = true;
                    m_curMagnitude = 1f;
                    m_currentTime = 0;
                }
                break;
            case GameBase.RAINBOW_DRAGON_END:
                {
                    m_delay = 0.1f;
                    m_curDuration = 1000;
                    enabled = true;
                    m_curMagnitude = 1f;
                    m_currentTime = 0;
                }
                break;
            default:
                break;
        }
    }
}
