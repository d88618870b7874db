/*
 * Handles login-related server messages: RegParseFun routes a fixed set of action ids to
 * HandleLogin, which casts each message to its response type by id and then fills user info, shows
 * dialogs, sets heartbeat and reconnect timing, or leaves for the login scene. The start methods
 * only forward login requests to NetworkMsgManager. m_IsUserLogout lets a logout swallow the next
 * kick message. RegParseFun must be called before these messages arrive.
 */
using DG.Tweening;
using UnityEngine;
using Util;

public class LoginManager : Singleton<LoginManager> 
{
	/// <summary>
	/// When true, the next message 290 is ignored and the flag is reset.
	/// </summary>
	public bool m_IsUserLogout = false;

	protected override void Init() 
	{
		NewCommerTaskControl.Instance.Init();

		test();
	}

	/// <summary>
	/// Every id is sent to the same HandleLogin, which tells them apart by action id.
	/// </summary>
	public void RegParseFun()
	{
		NetworkMsgManager.Instance.RegParseFun(HandleLogin, 41);							//重连
		NetworkMsgManager.Instance.RegParseFun(HandleLogin, 262);						//登录失败
		NetworkMsgManager.Instance.RegParseFun(HandleLogin, 263);					//登录成功
		NetworkMsgManager.Instance.RegParseFun(HandleLogin, 266);			//注册
		NetworkMsgManager.Instance.RegParseFun(HandleLogin, 269);					//重连结果
		NetworkMsgManager.Instance.RegParseFun(HandleLogin, 282);
		NetworkMsgManager.Instance.RegParseFun(HandleLogin, 280);					//被顶了
		NetworkMsgManager.Instance.RegParseFun(HandleLogin, 290);				//被踢掉
		NetworkMsgManager.Instance.RegParseFun(HandleLogin, 301);				//微信登录
		NetworkMsgManager.Instance.RegParseFun(HandleLogin, 303);				//手机绑定
		NetworkMsgManager.Instance.RegParseFun(HandleLogin, 304);				//手机验证码

	}

	/// <summary>
	/// Id 41, registered above, stays registered after this call.
	/// </summary>
	public void DetachParseFun()
	{
		NetworkMsgManager.Instance.DetachParseFun(262);						//登录失败
		NetworkMsgManager.Instance.DetachParseFun(263);					//登录成功
		NetworkMsgManager.Instance.DetachParseFun(266);			//注册
		NetworkMsgManager.Instance.DetachParseFun(269);					//重连结果
		NetworkMsgManager.Instance.DetachParseFun(282);
		NetworkMsgManager.Instance.DetachParseFun(280);				//被顶了
		NetworkMsgManager.Instance.DetachParseFun(290);			//被踢掉
		NetworkMsgManager.Instance.DetachParseFun(301);			//微信登录
		NetworkMsgManager.Instance.DetachParseFun(303);				//手机绑定

		NetworkMsgManager.Instance.DetachParseFun(304);				//手机验证码

	}

	public void HandleLogin(ResponseMsgBase msgBase)
	{
		// Each case casts to the response type of its id; cases 270, 271 and 282 do nothing, and
		// 41 only casts.
		switch (msgBase.getActionId())
		{
			case 41:							//重连
                ResponseReconnectMsg reconnectMsg = (ResponseReconnectMsg)msgBase;
				break;
			case 262:							//登录失败
				ResponseLoginFailMsg loginFailMsg = (ResponseLoginFailMsg)msgBase;
				ControlsBase<PopDialogControl>.Instance.popTipsDialog(loginFailMsg.getFailReasonStr());
				break;
			case 263:						//登录成功
				ResponseLoginSucMsg loginSucMsg = (ResponseLoginSucMsg)msgBase;
				ControlsBase<UserBaseInfoControl>.Instance.setName(loginSucMsg.getNickName());

				// Gold is narrowed to long and experience to int before storing.
				ControlsBase<UserBaseInfoControl>.Instance.setCoins((long)loginSucMsg.getGold());
				ControlsBase<UserBaseInfoControl>.Instance.setIndianaCards(loginSucMsg.getLottery());
				ControlsBase<UserBaseInfoControl>.Instance.setExp((int)loginSucMsg.getExperience());
				ControlsBase<UserBaseInfoControl>.Instance.setLv(loginSucMsg.getLevel());
				ControlsBase<UserBaseInfoControl>.Instance.setVipLv(loginSucMsg.getVip());
                ControlsBase<UserBaseInfoControl>.Instance.setAccount(loginSucMsg.getAccount());
                // The hall request is sent only after the profile fields are filled.
                Send_GetHallInfo();


                NetworkMsgManager.Instance.m_isLogout = false;
                // Server timing values are divided by 1000, e.g. a period of 3000 gives a
                // heartbeat interval of 3.
                NetworkMsgManager.Instance.m_HeartLoopDis = loginSucMsg.getCutRecomeMaro().dida_period / 1000f;
                NetworkMsgManager.Instance.m_ReconnectTimeMax = loginSucMsg.getCutRecomeMaro().recome_over_time / 1000;
                // Restarted after the new interval is set so the loop uses it.
                NetworkMsgManager.Instance.ReStartHeartLoop();

                // Clears any reason left from an earlier kick, which case 290 stores.
                ControlsBase<UserBaseInfoControl>.Instance.setKickOutReason(string.Empty);
				break;
			case 266:						//注册
				ResponseRegisterMsg responseRegisterMsg = (ResponseRegisterMsg)msgBase;
				// Reason 0 continues to the hall; any other reason shows it, cancels the pending
				// ConnectTimeOut invoke, marks logout and tears the connection down.
				if (responseRegisterMsg.getReasonIndex() == 0)
				{
					Send_GetHallInfo();
				}
				else
				{
					ControlsBase<PopDialogControl>.Instance.popTipsDialog(responseRegisterMsg.getReasonStr());
					NetworkMsgManager.Instance.CancelInvoke("ConnectTimeOut");
					NetworkMsgManager.Instance.m_isLogout = true;
					NetworkMsgManager.Instance.Reset();
					Net.NetManager.Instance.OnRemove();
				}
				break;
			case 269:					//重连结果
				ResponseReconnectMsg responseReconnectMsg  = (ResponseReconnectMsg)msgBase;
                // A positive reason shows its text followed by the index, and both dialog buttons
                // run OnConfirmQuitReconnect; a negative index does nothing.
                if (responseReconnectMsg.getReasonIndex() > 0)
                {
                    ControlsBase<PopDialogControl>.Instance.popTipsDialog(responseReconnectMsg.getReasonStr() + responseReconnectMsg.getReasonIndex(), OnConfirmQuitReconnect, OnConfirmQuitReconnect);
                }
                else if(responseReconnectMsg.getReasonIndex() == 0)
                {
                    // Success waits 3 seconds before hiding the reconnect loading and clearing its
                    // flag.
                    DOTween.Sequence().AppendInterval(3).AppendCallback(() => {
                        ControlsBase<PopDialogControl>.Instance.StopReConnectLoading();
                        ControlsBase<PopDialogControl>.Instance.isStartReConnect = false;
                    });
                }

				break;
			case 270:
				break;
			case 271:
				break;
			case 280:  //  被顶了
				// Drops the connection and returns to the Login scene without setting m_isLogout.
				Net.NetManager.Instance.OnRemove();
				SceneManager.Instance.LoadSceneAsync("Login");
				break;
			case 282:
				break;
			case 290:								//被踢掉
				if (m_IsUserLogout)
				{
					m_IsUserLogout = false;
					return;
				}
				ResponseSClosePlayerMsg TimeOutMsg = (ResponseSClosePlayerMsg)msgBase;
				// A positive reason stores it, quits any running game and loads the login scene;
				// otherwise the application is asked to quit, and m_isLogout is set in both cases.
				if (TimeOutMsg.getReasonIndex() > 0)
				{
					ControlsBase<UserBaseInfoControl>.Instance.setKickOutReason(TimeOutMsg.getReasonStr());
                    if (MainGameControl.Instance)
                    {
                        MainGameControl.Instance.OnConfirmQuit();
                    }
					SceneManager.Instance.LoadSceneAsync("login");
				}

				else
				{
					Application.Quit();
				}
				NetworkMsgManager.Instance.m_isLogout = true;
				break;

			case 301:                  //微信登录

				// Stores the profile name, avatar, token and union id; no hall request follows
				// here.
				ResponseMamaLoginMsg WeChatLoginSucMsg = (ResponseMamaLoginMsg)msgBase;
				ControlsBase<UserBaseInfoControl>.Instance.setName(WeChatLoginSucMsg.getNickName());
                ControlsBase<UserBaseInfoControl>.Instance.setHeadUrl(WeChatLoginSucMsg.getHeadimgUrl());
				ControlsBase<UserBaseInfoControl>.Instance.setWechatToken(WeChatLoginSucMsg.Qm_wechar_token);
                ControlsBase<UserBaseInfoControl>.Instance.setWeChatNum(WeChatLoginSucMsg.Unionid);
				break;
			case 303:
				ResponsePhoneBindResultMsg phoneBindResultMsg = (ResponsePhoneBindResultMsg)msgBase;
				// Reason 0 means the binding succeeded and the phone number is saved.
				if (phoneBindResultMsg.getReasonIndex() == 0)
				{
					ControlsBase<PopDialogControl>.Instance.popTipsDialog("绑定成功");
                    ControlsBase<UserBaseInfoControl>.Instance.setPhoneNum(phoneBindResultMsg.Phone_num);
				}
				else
				{
					ControlsBase<PopDialogControl>.Instance.popTipsDialog(phoneBindResultMsg.getReasonStr());

				}
				break;
			case 304:
				ResponseDuobaoPhoneGetCodeMsg duobaoPhoneGetCodeMsg = (ResponseDuobaoPhoneGetCodeMsg)msgBase;
				// Shows the server's reason text whatever the outcome.
				ControlsBase<PopDialogControl>.Instance.popTipsDialog(duobaoPhoneGetCodeMsg.getReasonStr());
				break;
			default:
				break;
		}
	}

    /// <summary>
    /// Shared by both buttons of the reconnect-failure dialog: leaves any running game, drops the
    /// connection and loads the login scene.
    /// </summary>
    private static void OnConfirmQuitReconnect()
    {
        if (MainGameControl.Instance)
        {
            MainGameControl.Instance.OnConfirmQuit();
        }
        Net.NetManager.Instance.OnRemove();
        SceneManager.Instance.LoadSceneAsync("login");
    }

    /// <summary>
    /// These start methods only forward to NetworkMsgManager; results arrive later through
    /// HandleLogin.
    /// </summary>
    public void startQuickLogin()
	{
		NetworkMsgManager.Instance.startQuickSdkLogin();
	}

	public void startLogin()
	{
		NetworkMsgManager.Instance.startLogin();
	}


	public void startLoginWeChat(string code)
	{
		NetworkMsgManager.Instance.startLoginWeChat(code);
	}

	public void Send_GetHallInfo()
	{
		// setData must run before sending so the request carries its payload.
		RequestHallMsg msg = new RequestHallMsg();
		msg.setData();
		NetworkMsgManager.Instance.sendMsg(msg);
	}

    private void test()
    {
    }

}
