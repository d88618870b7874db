/*
 * Drives the phone-binding dialog. getCodeOnclick checks the number, asks the server to send a
 * verification code and starts a 120-second countdown. onClickSure validates all four fields, then
 * sends the bind request with an MD5 hex of the password. isGetCode links the two, since binding
 * is refused until a code has been requested at least once. m_Code and m_DaojishiBg are swapped so
 * only one of them shows at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class BindPhoneViews : MonoBehaviour {

	public Text phoneNum;
	public Text code;
	public Text password;
	public Text surePassword;
	/// <summary>
	/// Set only by getCodeOnclick and never cleared, so one request unlocks onClickSure for as long
	/// as this dialog exists.
	/// </summary>
	private bool isGetCode;

	public Text m_Daojishi;
	public GameObject m_DaojishiBg;
	public GameObject m_Code;

	// Use this for initialization
	void Start () {
		isGetCode = false;
		m_Code.SetActive(true);
		m_DaojishiBg.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void onClickSure()
	{
		// Checks run in this order and stop at the first failure, each logging and popping the
		// same text as a tip. The phone number must be exactly 11 ASCII digits.
		string phoneNumStr = phoneNum.GetComponent<Text>().text;  
		string codeStr = code.GetComponent<Text>().text;  
		string pwdStr = password.GetComponent<Text>().text;  
		string surePwdStr = surePassword.GetComponent<Text>().text;  
		if(string.IsNullOrEmpty(phoneNumStr))  
		{  
			MyDebug.Log("手机号码不能为空");
			ControlsBase<HallControl>.Instance.PopTipsDialog("手机号码不能为空", null);
		}  
		else if(!IsNum(phoneNumStr) || phoneNumStr.Length!=11)//验证手机号码格式  
		{  
			MyDebug.Log("手机号码格式不对");
			ControlsBase<HallControl>.Instance.PopTipsDialog("手机号码格式不对", null);
		}
		else if(!isGetCode)
		{
			MyDebug.Log("请获取动态码");
			ControlsBase<HallControl>.Instance.PopTipsDialog("请获取动态码", null);
		}
		else if(string.IsNullOrEmpty(codeStr))  
		{  
			MyDebug.Log("验证码不能为空");
			ControlsBase<HallControl>.Instance.PopTipsDialog("验证码不能为空", null);
		}
		else if (string.IsNullOrEmpty(pwdStr))  
		{  
			MyDebug.Log("密码不能为空");   
			ControlsBase<HallControl>.Instance.PopTipsDialog("密码不能为空", null);
		}  
		else if (string.IsNullOrEmpty(surePwdStr))  
		{  
			MyDebug.Log("密码不能为空");        
			ControlsBase<HallControl>.Instance.PopTipsDialog("密码不能为空", null);
		}  
		else if (pwdStr!=surePwdStr)  
		{  
			MyDebug.Log("2次输入密码不同"); 
			ControlsBase<HallControl>.Instance.PopTipsDialog("2次输入密码不同", null);
		}  
		else  
		{
			RequestPhoneBindMsg msg = new RequestPhoneBindMsg();
			msg.setPhoneNum(phoneNum.text);
			msg.setMachineCode(SystemInfo.deviceUniqueIdentifier);
			msg.setVerificationCode(code.text);
			// Only the hex MD5 of the password goes into the message. The view is destroyed right
			// after sending, without waiting for any reply.
			msg.setPassMD(GetMD5(password.text));
			msg.setData();
			NetworkMsgManager.Instance.sendMsg(msg);	
			Destroy(this.gameObject);
		}
	}

	public void getCodeOnclick()
	{
		string ss = phoneNum.GetComponent<Text>().text;  
		if(!IsNum(ss) || ss.Length!=11)//验证手机号码格式  
		{  
			MyDebug.Log("手机号码格式不对");
			ControlsBase<HallControl>.Instance.PopTipsDialog("手机号码格式不对", null);
			return;
		}
		RequestPhoneGetCodeMsg msg = new RequestPhoneGetCodeMsg();
		msg.setPhoneNum(phoneNum.text);
		msg.setMachineCode(SystemInfo.deviceUniqueIdentifier);
		msg.setData();
		NetworkMsgManager.Instance.sendMsg(msg);	
		isGetCode = true;
		m_DaojishiBg.SetActive(true);
		m_Code.SetActive(false);
		// Countdown length in seconds. Timer writes the same 120 back into the label when it
		// finishes.
		float time = 120;
		StartCoroutine(Timer(time));
	}

	public  string GetMD5(string msg)
	{
		MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
		byte[] valueBytes = Encoding.UTF8.GetBytes(msg);
		byte[] md5ValueBytes = md5.ComputeHash(valueBytes, 0, valueBytes.Length);
		md5.Clear();
		string md5String = string.Empty;
		for (int i = 0; i < md5ValueBytes.Length; i++)
		{
			// Each byte becomes lowercase hex padded to two digits, e.g. 10 gives "0a", so the 16
			// hash bytes yield 32 characters.
			md5String += Convert.ToString(md5ValueBytes[i], 16).PadLeft(2, '0');
		}
		md5String = md5String.PadLeft(32, '0');
		return md5String;
	}
	public static bool IsNum(string str)  
	{  
		// Accepts only '0' to '9'. An empty string returns true, so callers must also check
		// emptiness or length.
		for (int i = 0; i < str.Length; i++)  
		{  
			if(str[i]<'0' || str[i] >'9')  
			{  
				return false;  
			}  
		}  
		return true;  
	}  

	public IEnumerator Timer(float time)
	{
		// Starting from 120, the label shows 120 after the first second and 1 after the last. Once
		// time reaches 0, the get-code button returns and the label is reset.
		while (time > 0)
		{
			yield return new WaitForSeconds(1.0f);
			m_Daojishi.text = "已发送（"+time +"s）";
			time--;
		}
		if (time <= 0)
		{
			m_Code.SetActive(true);
			m_DaojishiBg.SetActive(false);
			m_Daojishi.text = "已发送（" + 120 +"s）";
		}
	}
}
