using UnityEngine;

/// <summary>
/// 显示FPS
/// </summary>
public class ShowFPS : MonoBehaviour {

    private float m_lastInterval;
    private int m_frames = 0;
    private float m_fps;
    public float Update_Interval = 0.5f;

	// Use this for initialization
	void Start () {
        // Uses real time, so changes to timeScale do not shift the start of the measuring
        // interval.
        m_lastInterval = Time.realtimeSinceStartup;
        m_frames = 0;
	}

    void OnGUI()
    {
    }
	
	// Update is called once per frame
	void Update () {
	}
}
