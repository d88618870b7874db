using DG.Tweening;
using Util;

public class QuickSdkEvent : quicksdk.QuickSDKListener
{
   
    public QuickSdkEvent() {
    }
    private void Start() {
        // The listener is registered in Start, so SDK callbacks reach this object only after the
        // component has started.
        quicksdk.QuickSDK.getInstance().setListener(this);
    }
    public override void onInitSuccess() {
    }
    public override void onInitFailed(quicksdk.ErrorMsg message) {
    }
    public override void onLoginSuccess(quicksdk.UserInfo userInfo) {
        // The SDK token and uid are handed to the network layer, which carries on the game
        // sign-in.
        NetworkMsgManager.Instance.QuickSdkLoginCallBack(userInfo.token, userInfo.uid);
    }
    public override void onSwitchAccountSuccess(quicksdk.UserInfo userInfo) {
    }
    public override void onLoginFailed(quicksdk.ErrorMsg errMsg) {
        
    }
    public override void onLogoutSuccess() {
        // Both logout flags are set before anything else, so the login and network code already
        // see a user logout while the teardown below runs.
        Singleton<LoginManager>.Instance.m_IsUserLogout = true;
        NetworkMsgManager.Instance.m_isLogout = true;
        DOTween.KillAll(false);
        DOTween.Clear(false);
        DOTween.ClearCachedTweens();
        RequestExitMsg requestExitMsg = new RequestExitMsg();
        requestExitMsg.setExitReason(10);
        requestExitMsg.setData();
        NetworkMsgManager.Instance.sendMsg(requestExitMsg);
        NetworkMsgManager.Instance.CancelInvoke("ConnectTimeOut");
        // This sequence is created after KillAll and Clear, so those calls do not remove it. The
        // quit and the Login scene load run 0.3 s after the exit message is sent.
        DOTween.Sequence().AppendInterval(0.3f).AppendCallback(delegate
        {
            if ((bool)MainGameControl.Instance) {
                MainGameControl.Instance.OnConfirmQuit();
            }
            Singleton<SceneManager>.Instance.LoadSceneAsync("Login");
        });
    }
    public override void onPaySuccess(quicksdk.PayResult payResult) {
        
    }
    public override void onPayFailed(quicksdk.PayResult payResult) {
        
    }
    public override void onPayCancel(quicksdk.PayResult payResult) {
        
    }
    public override void onExitSuccess() {
        // Quits the app when the SDK reports that its exit flow finished.
        UnityEngine.Application.Quit();
    }
}
