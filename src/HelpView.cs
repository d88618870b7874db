using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// 帮助窗口
/// </summary>
public class HelpView : ViewBase<HelpView> {

    /// <summary>
    /// 显示帮助信息页数
    /// </summary>
    public Text m_LabPageTag;

    /// <summary>
    /// 下一页按钮
    /// </summary>
    public Button m_NextBtn;

    /// <summary>
    /// 上一页按钮
    /// </summary>
    public Button m_LastBtn;

    /// <summary>
    /// 实现滚屏
    /// </summary>
    public GridLayoutGroup m_Layout;

    /// <summary>
    /// 总共6页
    /// </summary>
    private int m_PageTag = 1;
    // Use this for initialization
    void Start () {
        // Starts on page 1 at x 0; page n sits at -912*(n-1).
        m_Layout.transform.localPosition = new Vector3(0, 0, 0);
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// 下一页
    /// </summary>
    public void ClickNextPage()
    {
        // Six pages, each 912 wide; moving the layout left by 912 shows the next page. The bounds
        // stop it from scrolling past the first or last page.
        if (m_PageTag < 6)
        {
            m_PageTag++;
            m_Layout.transform.DOBlendableLocalMoveBy(new Vector3(-912, 0, 0), 0.2f);
        }
        m_LabPageTag.text = m_PageTag + "/6";
    }

    /// <summary>
    /// 上一页
    /// </summary>
    public void ClickLastPage()
    {
        if (m_PageTag > 1)
        {
            m_PageTag--;
            m_Layout.transform.DOBlendableLocalMoveBy(new Vector3(912, 0, 0), 0.2f);
        }
        m_LabPageTag.text = m_PageTag + "/6";
    }
}
