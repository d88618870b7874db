// Stand-in for the QuickSDK sign-in and billing SDK (quicksdk): no channel and no shop; its answers reach the listener on a later frame, as the real SDK's do.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace quicksdk
{
	public class QuickSDK
	{
		static QuickSDK s_Instance;
		QuickSDKListener m_Listener;

		public static QuickSDK getInstance()
		{
			if (s_Instance == null) s_Instance = new QuickSDK();
			return s_Instance;
		}

		public void setListener(QuickSDKListener listener)
		{
			m_Listener = listener;
		}

		// Signs in with the uid and token of the settings QUICKSDK_UID and QUICKSDK_TOKEN.
		public void login()
		{
			string uid = Environment.GetEnvironmentVariable("QUICKSDK_UID");
			string token = Environment.GetEnvironmentVariable("QUICKSDK_TOKEN");
			Debug.Log("QuickSDK login: uid " + uid);
			if (uid == null)
				Answer(l => l.onLoginFailed(new ErrorMsg()));
			else
				Answer(l => l.onLoginSuccess(new UserInfo { uid = uid, token = token ?? "" }));
		}

		public void logout()
		{
			Debug.Log("QuickSDK logout");
			Answer(l => l.onLogoutSuccess());
		}

		// No shop takes the money: every purchase is answered unpaid.
		public void pay(OrderInfo orderInfo, GameRoleInfo roleInfo)
		{
			Debug.Log("QuickSDK pay: goods " + orderInfo.goodsID + " " + orderInfo.goodsName + ", amount " + orderInfo.amount + ", order " + orderInfo.cpOrderID + ": unpaid");
			Answer(l => l.onPayFailed(new PayResult()));
		}

		public void exit()
		{
			Debug.Log("QuickSDK exit");
			Answer(l => l.onExitSuccess());
		}

		// No channel brings its own exit dialog.
		public bool isChannelHasExitDialog()
		{
			return false;
		}

		// 0: no channel.
		public int channelType()
		{
			return 0;
		}

		/// <summary>
		/// createRole, enterGame and updateRole only log in this stub, while the real SDK passes
		/// the role data on to the channel.
		/// </summary>
		public void createRole(GameRoleInfo roleInfo)
		{
			Debug.Log("QuickSDK createRole: " + roleInfo.gameRoleID + " " + roleInfo.gameRoleName);
		}

		public void enterGame(GameRoleInfo roleInfo)
		{
			Debug.Log("QuickSDK enterGame: " + roleInfo.gameRoleID + " " + roleInfo.gameRoleName);
		}

		public void updateRole(GameRoleInfo roleInfo)
		{
			Debug.Log("QuickSDK updateRole: " + roleInfo.gameRoleID + " level " + roleInfo.gameRoleLevel);
		}

		void Answer(Action<QuickSDKListener> answer)
		{
			QuickSDKCallbacks.Post(() =>
			{
				if (m_Listener != null) answer(m_Listener);
			});
		}
	}

	// Hands the SDK's answers to the listener on a later frame, from a hidden object made on first use.
	internal class QuickSDKCallbacks : MonoBehaviour
	{
		static QuickSDKCallbacks s_Instance;
		static readonly List<KeyValuePair<int, Action>> s_Pending = new List<KeyValuePair<int, Action>>();

		internal static void Post(Action action)
		{
			if (s_Instance == null)
			{
				GameObject go = new GameObject("QuickSDKCallbacks");
				DontDestroyOnLoad(go);
				s_Instance = go.AddComponent<QuickSDKCallbacks>();
			}
			s_Pending.Add(new KeyValuePair<int, Action>(Time.frameCount, action));
		}

		void Update()
		{
			foreach (var pending in s_Pending.ToArray())
			{
				if (pending.Key >= Time.frameCount) continue;
				s_Pending.Remove(pending);
				pending.Value();
			}
		}
	}

	/// <summary>
	/// This stub only ever calls onLoginSuccess, onLoginFailed, onLogoutSuccess, onPayFailed and
	/// onExitSuccess, so the init, account-switch, pay-success and pay-cancel answers that the real
	/// SDK sends never arrive.
	/// </summary>
	public abstract class QuickSDKListener : MonoBehaviour
	{
		public abstract void onInitSuccess();
		public abstract void onInitFailed(ErrorMsg message);
		public abstract void onLoginSuccess(UserInfo userInfo);
		public abstract void onSwitchAccountSuccess(UserInfo userInfo);
		public abstract void onLoginFailed(ErrorMsg errMsg);
		public abstract void onLogoutSuccess();
		public abstract void onPaySuccess(PayResult payResult);
		public abstract void onPayFailed(PayResult payResult);
		public abstract void onPayCancel(PayResult payResult);
		public abstract void onExitSuccess();
	}

	public class UserInfo
	{
		public string uid;
		public string token;
	}

	public class ErrorMsg { }

	public class PayResult { }

	public class OrderInfo
	{
		public string goodsID;
		public string goodsName;
		public double amount;
		public string cpOrderID;
		public int count;
		public string extrasParams;
	}

	public class GameRoleInfo
	{
		public string gameRoleBalance;
		public string gameRoleID;
		public string gameRoleLevel;
		public string gameRoleName;
		public string partyName;
		public string serverID;
		public string serverName;
		public string vipLevel;
		public string roleCreateTime;
		public string gameRoleGender;
		public string gameRolePower;
		public string partyId;
		public string professionId;
		public string profession;
		public string partyRoleId;
		public string partyRoleName;
		public string friendlist;
	}
}
