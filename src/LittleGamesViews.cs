/*
 * Starts one of three mini-game scenes from button handlers, opening the loading overlay first.
 * IsClick works as a one-shot latch: the first click on any handler clears it, after which all
 * three do nothing, and nothing here sets it back.
 */
using UnityEngine;
using Net;

public class LittleGamesViews : MonoBehaviour {

    public bool IsClick = true;

	// Use this for initialization
	void Start () {
      
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    public void SHZClick()
    {
        if (IsClick)
        {
            ControlsBase<PopDialogControl>.Instance.OpenLoading();
            SceneManager.Instance.LoadSceneAsync("ShzGame");
            IsClick = false;
        }
    }

    public void WXHHClick()
    {
        if (IsClick)
        {
            ControlsBase<PopDialogControl>.Instance.OpenLoading();
            SceneManager.Instance.LoadSceneAsync("WXHHGame");
            IsClick = false;
        }
    }

    public void BCBMClick()
    {
        

        if (IsClick)
        {
            ControlsBase<PopDialogControl>.Instance.OpenLoading();
            SceneManager.Instance.LoadSceneAsync("BenzBMW");
            IsClick = false;
        }
    }
}
