using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 点击二级界面的背景关闭该界面
/// </summary>
public class SecPageClose : MonoBehaviour
{
    public Image SecPage;   //点击后关闭界面的背景

    void Start()
    {
        // Callers may add this component several times and set SecPage on the first one only.
        if (SecPage == null)
        {
            return;
        }
        Button btn = SecPage.GetComponent<Button>();
        if (btn == null)
        {
            btn = SecPage.gameObject.AddComponent<Button>();
        }
        btn.onClick.AddListener(OnClickClose);
    }

    void OnClickClose()
    {
        Destroy(this.gameObject);
    }
}
