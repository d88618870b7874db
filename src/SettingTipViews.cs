/*
 * On start, writes the phone number held by UserBaseInfoControl into the m_password label.
 */
using UnityEngine;

using UnityEngine.UI;
public class SettingTipViews : MonoBehaviour 
{
	public Text m_phoneNum; 
	public Text m_password; 

	// Use this for initialization
	void Start () 
	{
		m_password.GetComponent<Text>().text = ControlsBase<UserBaseInfoControl>.Instance.getPhoneNum();	
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
