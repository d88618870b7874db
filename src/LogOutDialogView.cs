using Engine;

using UnityEngine;
using UnityEngine.UI;

public class LogOutDialogView : ViewBase<LogOutDialogView>
{
    public Text m_Content;
    private void Start()
    {
        // TipDialog is true exactly while this dialog exists; OnDestroy clears it.
        Util.Singleton<Net.NetManager>.Instance.TipDialog = true;
    }

    private void OnDestroy()
    {
        Util.Singleton<Net.NetManager>.Instance.TipDialog = false;
    }

    private void Update()
    {
    }
}
