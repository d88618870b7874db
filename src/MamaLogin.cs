/*
 * Starts WeChat login on Android when its button is clicked, showing a loading overlay for two
 * seconds meanwhile; it also holds a code string through getCode and setCode.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.InteropServices;
using DG.Tweening;



public class MamaLogin : MonoBehaviour {
    [DllImport("__Internal")]
    private static extern void weixinLoginByIos();

    private string code;

	// Use this for initialization
	void Start () {
        Button btn = GetComponent<Button>();
        btn.onClick.AddListener(onClick);

    }

    public void SetDate()
    {
    }

	// Update is called once per frame
	void Update () {
	    
	}

    public string getCode()
    {
        return code;
    }
    public void setCode(string code)
    {
        this.code = code;
    }

    public void onClick()
    {
        
        #region 安卓微信登录
        ControlsBase<PopDialogControl>.Instance.OpenLoading();
        // The overlay closes after 2 seconds on a timer, whatever the login outcome.
        DOTween.Sequence().AppendInterval(2f).AppendCallback(() =>
        {
            ControlsBase<PopDialogControl>.Instance.CloseLoading();
        });
        MyDebug.Log("这里是安卓设备^_^");
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Calls the activity's TestFormUnity method with "WeChatLogin" through
                // UnityPlayer.currentActivity; the using blocks release the Java references.
                jo.Call("TestFormUnity", new object[] { "WeChatLogin" });
            }
        }
        #endregion
        
    }
}
