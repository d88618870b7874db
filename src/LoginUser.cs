/*
 * Checks account login input and switches the login panel from the account tab to the
 * phone-binding tab.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoginUser : ViewBase<LoginUser> {
    //用户登录系统
	private bool isLogin;

    public Toggle ZhToggle;
    public Toggle SjxxToggle;
    public Toggle TghToggle;

    public GameObject ZhPanel;
    public GameObject SjxxPanel;
    public GameObject TghPanel;


    // Use this for initialization
    void Awake () {
        isLogin = true;
        if (isLogin)
        {

        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	// Use this for initialization
	void Start () {
        
    }


    #region 账号登录
    /// <summary>
    /// Reads both fields from the baise child of ZhPanel; if either one is shorter than 6
    /// characters, it logs a message and returns early.
    /// </summary>
    public void ZhLoginOnClick()
	{
		string username = ZhPanel.transform.Find("baise").Find("UserName").GetComponent<InputField>().text;
		string password = ZhPanel.transform.Find("baise").Find("PassWord").GetComponent<InputField>().text;
        if(username.Length < 6)
        {
            MyDebug.Log("账号不能少于6位数");
            return;
        }
        else if(password.Length < 6)
        {
            MyDebug.Log("密码不能少于6位数");
            return;
        }
    }
    #endregion

    public void OnClickBindPhone()
    {
        // Turns the account toggle and panel off and the phone-info toggle and panel on together,
        // so only one tab shows.
        ZhToggle.isOn = false;
        ZhPanel.SetActive(false);
        SjxxToggle.isOn = true;
        SjxxPanel.SetActive(true);
    }

}
