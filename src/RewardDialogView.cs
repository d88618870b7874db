using Engine;

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reward dialog exposing m_Content; this class sets no text itself.
/// </summary>
public class RewardDialogView : ViewBase<RewardDialogView>
{
    public Text m_Content;
    private void Start()
    {

    }

    private void Update()
    {
    }
}
