/*
 * Form for a prize delivery address with phone verification. Init registers RefreshView as the
 * controller's address callback and requests the saved address; the reply shows the saved values
 * as placeholders. getCodeOnclick sends a code request and runs a 120-second countdown that hides
 * the send button. ClickSubmit validates every field before sending the update request with the
 * device identifier. A phone number stored on the user replaces the phone input in both requests.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class DuobaoAdressView : MonoBehaviour 
{
    public InputField m_InputPhone;
    public InputField m_InputCheck;
    public InputField m_InputName;
    public InputField m_InputCity;
    public InputField m_InputAdress;
    public GameObject m_SendBtn;
    public GameObject m_DaojishiBg;
    public Text m_Daojishi;
    public Text m_PhoneText;
    public bool isGetCode = false;
	// Use this for initialization
	void Start () 
    {
        Init();
    }
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    /// <summary>
    /// 初始化控件
    /// </summary>
    void Init()
    {
        // Assigning replaces any previously registered callback, so only the most recently
        // initialized view is refreshed.
        ControlsBase<DuobaoControl>.Instance.RefreshAddress = RefreshView;

        RequestDuobaoAddressMsg msg = new RequestDuobaoAddressMsg();
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);


        this.m_DaojishiBg.SetActive(false);
        this.m_SendBtn.SetActive(true);
        // With a stored phone number, the number is shown read-only and the input is hidden;
        // otherwise the player types it.
        if (string.IsNullOrEmpty(ControlsBase<UserBaseInfoControl>.Instance.getPhoneNum()))
        {
            m_PhoneText.gameObject.SetActive(false);
            m_InputPhone.gameObject.SetActive(true);
        }
        else
        {
            m_PhoneText.gameObject.SetActive(true);
            m_InputPhone.gameObject.SetActive(false);
            m_PhoneText.text = ControlsBase<UserBaseInfoControl>.Instance.getPhoneNum();
        }
    }

    void RefreshView()
    {
        // Saved values go into placeholders, not into the fields' text, so ClickSubmit still sees
        // empty fields until the player types them.
        m_InputName.transform.Find("Placeholder").GetComponent<Text>().text = ControlsBase<DuobaoControl>.Instance.getDuobaoAddress().Name;
        m_InputCity.transform.Find("Placeholder").GetComponent<Text>().text = ControlsBase<DuobaoControl>.Instance.getDuobaoAddress().Province;
        m_InputAdress.transform.Find("Placeholder").GetComponent<Text>().text = ControlsBase<DuobaoControl>.Instance.getDuobaoAddress().Address;
    }

    //提交验证码
    public void ClickSubmit()
    {
        string _phone = string.Empty;
        if (string.IsNullOrEmpty(ControlsBase<UserBaseInfoControl>.Instance.getPhoneNum()))
        {
            _phone = m_InputPhone.text;
        }
        else
        {
            _phone = m_PhoneText.text;
        }

        // The phone must be exactly 11 ASCII digits; the length check also rejects the empty
        // string that IsNum would accept.
        if (!IsNum(_phone) || _phone.Length != 11)
        {

            ControlsBase<HallControl>.Instance.PopTipsDialog("手机号码格式不对", null);
            return;
        }
      
        // The empty check is needed because IsNum returns true for an empty string.
        if (string.IsNullOrEmpty(m_InputCheck.text) || !IsNum(m_InputCheck.text))
        {

            ControlsBase<HallControl>.Instance.PopTipsDialog("验证码不能为空", null);
            return ;
        }
        if (string.IsNullOrEmpty(m_InputName.text))
        {
            ControlsBase<HallControl>.Instance.PopTipsDialog("玩家姓名不能为空", null);
            return;
        }
        if (string.IsNullOrEmpty(m_InputCity.text))
        {
            ControlsBase<HallControl>.Instance.PopTipsDialog("省份城市不能为空", null);
            return;
        }
        if (string.IsNullOrEmpty(m_InputAdress.text))
        {
            ControlsBase<HallControl>.Instance.PopTipsDialog("收货地址不能为空", null);
            return;
        }

        RequestDuobaoUpdataAddressMsg msg = new RequestDuobaoUpdataAddressMsg();
        msg.setConsigneeAddress(m_InputAdress.text);
        msg.setVerificationCode(m_InputCheck.text);
        msg.setConsigneeName(m_InputName.text);
        msg.setConsigneePhone(_phone);
        msg.setConsigneeProvince(m_InputCity.text);
        msg.Machine_code = SystemInfo.deviceUniqueIdentifier;

        msg.setData();

        NetworkMsgManager.Instance.sendMsg(msg);

    }

    //获取验证码
    public void getCodeOnclick()
    {
        string _phone = string.Empty;

        if (string.IsNullOrEmpty(ControlsBase<UserBaseInfoControl>.Instance.getPhoneNum()))
        {
            _phone = m_InputPhone.text;
        }
        else
        {
            _phone = m_PhoneText.text;
        }
        if (!IsNum(_phone) || _phone.Length != 11)
        {
            MyDebug.Log("手机号码格式不对"); 
            ControlsBase<HallControl>.Instance.PopTipsDialog("手机号码格式不对", null);
            return;
        }

        RequestDuobaoPhoneGetCodeMsg msg = new RequestDuobaoPhoneGetCodeMsg();

        msg.setPhoneNum(_phone);
        msg.setMachineCode(SystemInfo.deviceUniqueIdentifier);
        msg.setData();

        NetworkMsgManager.Instance.sendMsg(msg);   
        // The send button stays hidden until Timer finishes, so no second code request can be made
        // during the countdown.
        isGetCode = true;
        this.m_DaojishiBg.SetActive(true);
        this.m_SendBtn.SetActive(false);

        float time = 120;

        StartCoroutine(Timer(time));
    }

    public static bool IsNum(string str)
    {
        // Checks each character against '0' to '9', so signs, spaces and full-width digits fail;
        // an empty string passes because the loop never runs.
        for (int i = 0; i < str.Length; i++)
        {
            if (str[i] < '0' || str[i] > '9')
            {
                return false;
            }
        }
        return true;
    }

    public IEnumerator Timer(float time)
    {
        // Each pass waits one second and then shows the remaining seconds, so the label reads 120
        // down to 1 over about 120 seconds. After that the send button returns and the label is
        // reset for the next request.
        while(time > 0)
        {
            yield return new WaitForSeconds(1);
            m_Daojishi.text = "已发送" + "(" + time + "s)";
            time --;
        }

        if (time <= 0)
        {
            this.m_SendBtn.SetActive(true);
            this.m_DaojishiBg.SetActive(false);
            m_Daojishi.text = "已发送" + "(" + 120 + "s)";
        }
    }
}
