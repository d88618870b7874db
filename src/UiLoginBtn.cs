/*
 * Starts quick login when its button is clicked, showing the loading text and a two-second loading
 * overlay first. It also holds helpers for a gun preview and for loading the EarlyHall scene.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Engine;
using Util;
using quicksdk;
using System;

public class UiLoginBtn : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
        Button btn = GetComponent<Button>();
        btn.onClick.AddListener(onClick);
	}
	
	// Update is called once per frame
	void Update ()
	{

	}

    private void onClick()
    {
        // Any exception while showing the loading UI, such as a missing LoginView, is swallowed so
        // the login call below still runs.
        try
        {
            ViewBase<LoginView>.Instance.m_LoadText.gameObject.SetActive(true);
            ControlsBase<PopDialogControl>.Instance.OpenLoading();
            DOTween.Sequence().AppendInterval(2f).AppendCallback(() =>
            {
                ControlsBase<PopDialogControl>.Instance.CloseLoading();
            });
        }
        catch (Exception)
        {
            
        }
        LoginManager.Instance.startQuickLogin();
        // LoadPool is invoked by name 2 seconds later.
        Invoke("LoadPool", 2f);
    }

    private void OnLoadGunOverCall(UnityEngine.Object obj, object data)
    {
        GameObject gun = (GameObject)Instantiate(obj);
        // Assigning parent keeps the world position, so local scale and position are set right
        // after.
        gun.transform.parent = (Transform)data;
        gun.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        gun.transform.localPosition = new Vector3(5, -90, 0);
        gun.SetActive(true);
        UIGun udata = gun.GetComponent<UIGun>();
        udata.label_scoreBg.gameObject.SetActive(false);
        gun.AddComponent<UpdatePartical>();
    }
    private void LoadPool()
    {
    }
    private void LoadHall()
    {
        SceneManager.Instance.LoadSceneAsync("EarlyHall");
    }
}
