/*
 * On Start, switches on the toggle that the one-based ToggleType selects. onClickClose destroys
 * the whole view object.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 活动界面: 打开时选中ToggleType指定的页签(从1开始)
/// </summary>
public class ActivityViews : MonoBehaviour
{
    public Toggle[] m_ToggleList = new Toggle[0];   //页签
    public int ToggleType = 1;                      //打开时选中的页签

    void Start()
    {
        // A value outside 1..Length, such as 0, leaves every toggle as the scene set it.
        if (ToggleType > 0 && ToggleType <= m_ToggleList.Length)
        {
            m_ToggleList[ToggleType - 1].isOn = true;
        }
    }

    public void onClickClose()
    {
        Destroy(this.gameObject);
    }
}
