/*
 * Needs a Text on the same object, fetched once in Awake. Once timeSpend reaches 0, Update returns
 * early and the last text stays.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 倒计时文本: 每帧减少timeSpend(秒), 以 时:分:秒 显示在同一物体的Text上
/// </summary>
public class TextTimer : MonoBehaviour
{
    public float timeSpend;     //剩余时间(秒)

    private Text m_text;

    void Awake()
    {
        m_text = GetComponent<Text>();
    }

    void Update()
    {
        if (timeSpend <= 0f)
        {
            return;
        }
        timeSpend -= Time.deltaTime;
        if (timeSpend < 0f)
        {
            timeSpend = 0f;
        }
        // For example, 3725.4 s truncates to 3725, giving 1 hour, 2 minutes and 5 seconds, shown
        // as 1:2:5 without zero padding.
        int hour = (int)timeSpend / 3600;
        int minute = ((int)timeSpend - hour * 3600) / 60;
        int second = (int)timeSpend - hour * 3600 - minute * 60;
        m_text.text = hour + ":" + minute + ":" + second;
    }
}
