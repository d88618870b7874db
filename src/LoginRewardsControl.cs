/*
 * Holds sign-in and login-reward state in a LoginRewords model and fills it from server events.
 * Init must run before any getter or setter, because they all read or write that model.
 * HALL_SHOWLOGINREWARDS has two handlers attached: one copies the sign-in message into the model
 * and reports through m_SignCallback, the other checks m_IsInitData. OnDestroy detaches all three
 * subscriptions.
 */
using Engine;
using MyProto;

public class LoginRewardsControl : ControlsBase<LoginRewardsControl> {
    private LoginRewords m_RewordsInfos;
    private bool m_IsInitData = false;

    public delegate void SignCallback(bool isSignResult);
    /// <summary>
    /// Called with false after sign-in data is copied in; getShowLoginInfos calls it without a null
    /// check, so it must be assigned first.
    /// </summary>
    public SignCallback m_SignCallback;

    /// <summary>
    /// Replaces the model, so any values stored before are lost.
    /// </summary>
    public void Init() {
        m_RewordsInfos = new LoginRewords();
    }

    public void InitEventListener()
    {
        // Both this handler and onShowLoginRewards receive the same event payload.
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_SHOWLOGINREWARDS.ToString(), new EventsMgr.CommonEvent(getShowLoginInfos));
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_SHOWLOGINREWARDS.ToString(), new EventsMgr.CommonEvent(onShowLoginRewards));
        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_LOGINREWARDS_GET.ToString(), new EventsMgr.CommonEvent(onGetLoginRewards));
    }

    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_SHOWLOGINREWARDS.ToString(), new EventsMgr.CommonEvent(getShowLoginInfos));
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_SHOWLOGINREWARDS.ToString(), new EventsMgr.CommonEvent(onShowLoginRewards));
        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_LOGINREWARDS_GET.ToString(), new EventsMgr.CommonEvent(onGetLoginRewards));
    }

    public void OnDestroy()
    {
        RemoveEventListener();
    }

    public int getLoginNum() {
        return m_RewordsInfos.GetLoginRewardsNums;
    }

    public void AddLoginNum() {
        m_RewordsInfos.GetLoginRewardsNums++;
    }

    /// <summary>
    /// Today's flag, count and type are copied first so the callback sees the new values.
    /// </summary>
    private void getShowLoginInfos(object data) {
        ResponseSignInMsg msg = (ResponseSignInMsg)data;
        setIsSignIn(msg.getTodayAreaySignIn());
        setSignInNum(msg.getSignInNum());
        setSignInType(msg.getSignInType());
        m_SignCallback.Invoke(false);
    }

    private void onShowLoginRewards(object data) {
        // Nothing in this class sets m_IsInitData, so this branch always runs requestLoginInfos.
        if (!m_IsInitData) {
            requestLoginInfos();
        }
        else {
            int loginNum = getLoginNum();
            // Folds the count into a cycle of 7: for example, 9 becomes 2 and 7 becomes 0.
            if (loginNum >= 7)
            {
                loginNum %= 7;
            }
        }
    }

    private void onGetLoginRewards(object data) {

    }

    public void setSignInNum(int num) {
        m_RewordsInfos.SignInNum = num;
    }

    public int getSignInNum() {
        return m_RewordsInfos.SignInNum;
    }

    public void setSignInType(int type) {
        m_RewordsInfos.SignInType = type;
    }

    public int getSignInType() {
        return m_RewordsInfos.SignInType;
    }

    public void setIsSignIn(int num) {
        m_RewordsInfos.IsSignIn = num;
    }

    public int getIsSignIn() {
        return m_RewordsInfos.IsSignIn;
    }

    public void requestLoginInfos()
    {
    }

    public void requestGetLoginRewards()
    {
    }
}
