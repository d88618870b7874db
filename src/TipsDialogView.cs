using Engine;

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Tip dialog exposing m_Content; this class writes no text itself.
/// </summary>
public class TipsDialogView : ViewBase<TipsDialogView>
{
    public Text m_Content;
    private void Start()
    {

    }

    private void Update()
    {
    }
}
