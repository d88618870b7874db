/*
 * Validates the change-phone form. The current number, code, new number and its confirmation must
 * all be filled, and the two new numbers must match. Failures are only logged, with no dialog. On
 * success it opens setting_tip and destroys itself without sending anything.
 */
using UnityEngine;
using UnityEngine.UI;
public class UpdataPhoneViews : ViewBase<UpdataPhoneViews> {

	public Text phoneNum;
	public Text code;
	public Text newPhoneNum;
	public Text sureNewPhoneNum;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void onClickSure()
	{
		string phoneNumStr = phoneNum.GetComponent<Text>().text;  
		string codeStr = code.GetComponent<Text>().text;  
		string newPhoneNumStr = newPhoneNum.GetComponent<Text>().text; 
		string sureNewPhoneNumStr = sureNewPhoneNum.GetComponent<Text>().text;  
		if(string.IsNullOrEmpty(phoneNumStr))  
		{  
			MyDebug.Log("手机号码不能为空"); 
			
		}  
		else if (string.IsNullOrEmpty(codeStr))  
		{  
			MyDebug.Log("验证码不能为空");  
		}  
		else if (string.IsNullOrEmpty(newPhoneNumStr) ) 
		{  
			MyDebug.Log("号码不能为空");  
		}  
		else if (string.IsNullOrEmpty(sureNewPhoneNumStr))  
		{  
			MyDebug.Log("号码不能为空");          
		}  
		else if (newPhoneNumStr!=sureNewPhoneNumStr)  
		{  
			MyDebug.Log("2次输入号码不同");  
		}  
		else  
		{
			ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Setting/setting_tip"); 
			Destroy(this.gameObject);
		}
	}

}
