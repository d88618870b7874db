/*
 * Settings panel that loads the stored shake, effect and music values into its controls on start.
 * Each frame it pushes slider changes to AudioManager, GameSet, LocalDataManager and PlayerPrefs.
 * Start also locks logout and phone binding when the panel is opened with a non-zero back view,
 * and hides binding when the customer switch is non-zero. Button handlers log out through QuickSDK
 * or open the phone dialogs.
 */
using UnityEngine;
using UnityEngine.UI;
using quicksdk;

public class SettingViews : MonoBehaviour {

	/// <summary>
	/// Set from code rather than the Inspector. 0 enables logout and binding; any other value
	/// disables both.
	/// </summary>
	[HideInInspector]
	public int m_BackViewInd;
	public GameObject m_effect;
	public GameObject m_music;
	public Button m_BindPhoneBtn;
	public Button m_UpdataPhoneBtn;
	public Button m_LogoutBtn;
	public Toggle m_ShakeOn;

	bool m_FirstClick = true;
	bool m_FirstOpen = false;
	// Use this for initialization
	void Start () 
	{
		m_ShakeOn.isOn = Util.Singleton<LocalDataManager>.Instance.getBoolValue(LocalDataDefine.LOCAL_KEY_SHAKE, false);
		ControlsBase<SetControls>.Instance.Init();
		m_effect.GetComponent<Slider>().value = GameSet.m_toggleMusicEffect;
		m_music.GetComponent<Slider>().value = GameSet.m_gameMusicVolume;
		if(	m_BackViewInd != 0)
		{
			m_LogoutBtn.interactable = false;
			m_BindPhoneBtn.interactable = false;
			// Raycast targets are switched off together with interactable, so the button images
			// stop receiving pointer raycasts as well.
			m_LogoutBtn.GetComponent<Image>().raycastTarget = false;
			m_BindPhoneBtn.GetComponent<Image>().raycastTarget = false;
		}
		else
		{
			m_LogoutBtn.interactable = true;
			m_BindPhoneBtn.interactable = true;
			m_LogoutBtn.GetComponent<Image>().raycastTarget = true;
			m_BindPhoneBtn.GetComponent<Image>().raycastTarget = true;
		}
		if(ControlsBase<UserBaseInfoControl>.Instance.getCustomerSwitch() == 0)
		{
			m_BindPhoneBtn.gameObject.SetActive(true);
		}
		else
		{
			m_BindPhoneBtn.gameObject.SetActive(false);
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Exact float comparison against the shared GameSet value, so the four writes happen only
		// on frames where the slider actually moved.
		if(GameSet.m_toggleMusicEffect != m_effect.GetComponent<Slider>().value)
		{
			AudioManager.SetEffectVolum(m_effect.GetComponent<Slider>().value);
			GameSet.m_toggleMusicEffect = m_effect.GetComponent<Slider>().value;
			Util.Singleton<LocalDataManager>.Instance.setFloatgValue(LocalDataDefine.LOCAL_KEY_EFFECT, m_effect.GetComponent<Slider>().value);
			PlayerPrefs.SetFloat(GameSet.m_Key_MusicEffect, GameSet.m_toggleMusicEffect);
		}
		if(GameSet.m_gameMusicVolume != m_music.GetComponent<Slider>().value)
		{
			AudioManager.SetBGMVolume(m_music.GetComponent<Slider>().value);
			GameSet.m_gameMusicVolume = m_music.GetComponent<Slider>().value;
			Util.Singleton<LocalDataManager>.Instance.setFloatgValue(LocalDataDefine.LOCAL_KEY_MUSIC, m_music.GetComponent<Slider>().value);
			PlayerPrefs.SetFloat(GameSet.m_Key_MusicVolume, GameSet.m_gameMusicVolume);
		}
	}

	public void LogOutClick()
	{
		QuickSDK.getInstance().logout();
	}
	
	public void bindPhoneNum()
	{
		// An empty stored phone number opens the bind dialog; any stored number opens the
		// setting_phonetip page instead.
		if(string.IsNullOrEmpty(ControlsBase<UserBaseInfoControl>.Instance.getPhoneNum()))
			ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Setting/bind_phone"); 
		else
			ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Setting/setting_phonetip"); 
	}

	public void updataPhoneNum()
	{
		ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Setting/updata_phone"); 

	}
	public void setShakeToggle()
	{
		if(m_ShakeOn.isOn)
		{
			MyDebug.Log("on");                                          
			GameSet.m_gameShakeState = true;
			Util.Singleton<LocalDataManager>.Instance.setBoolValue(LocalDataDefine.LOCAL_KEY_SHAKE, true);
			// The first call with the toggle on only sets m_FirstOpen, so it does not vibrate.
			// Every later switch to on vibrates the device.
			if(m_FirstOpen)
			{
				Handheld.Vibrate();
			}
			else
			{
				m_FirstOpen = true;
				
			}
		}
		else
		{
			MyDebug.Log("off"); 
			GameSet.m_gameShakeState = false;
			Util.Singleton<LocalDataManager>.Instance.setBoolValue(LocalDataDefine.LOCAL_KEY_SHAKE, false);
		}
	}
}
