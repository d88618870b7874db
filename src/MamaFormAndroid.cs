/*
 * Initializes user info and asks the Android activity for the device IMEI, storing any code passed
 * to setIMEI; it can also reveal the WeChat button.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.InteropServices;

public class MamaFormAndroid : MonoBehaviour {
    [DllImport("__Internal")]
    private static extern void weixinLoginBtn();
    public GameObject m_WechatBtn;
    public GameObject m_MachineBtn;



    // Use this for initialization
    void Start () {
        ControlsBase<UserBaseInfoControl>.Instance.Init();
        
        getIMEI();

    }
	
	// Update is called once per frame
	void Update () {
	}

	public void startLoginWeChat(string code){
		LoginManager.Instance.startLoginWeChat (code);
	}

    public void setWechatSwitch(string code)
    {
        m_WechatBtn.SetActive(true);
        // Moves the machine button to (-182, 130) as the WeChat button appears.
        m_MachineBtn.transform.localPosition = new Vector3(-182, 130, 0);
    }
    

    #region 获取手机IMEI码
    public void getIMEI()
    {
        // The using blocks release the Java references to UnityPlayer and its current activity
        // after the single call to the activity's getIMEI method.
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("getIMEI", new object[] { "Imei" });
            }
        }
    }



    public void setIMEI(string code)
    {
            ControlsBase<UserBaseInfoControl>.Instance.setIMEI(code);
    }
    #endregion
}
