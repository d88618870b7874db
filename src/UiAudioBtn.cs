/*
 * Button that, on each click, creates a new settings view from its prefab, sets its m_BackViewInd
 * to 1 and places it under m_DialogParent.
 */
using UnityEngine;
using UnityEngine.UI;

public class UiAudioBtn : MonoBehaviour
{
	public Transform m_DialogParent;
   
    // Use this for initialization
    void Start ()
	{
		Button button = this.GetComponent<Button> ();
		button.onClick.AddListener (onClick);
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	void onClick()
	{
        GameObject shopObject = Object.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Setting/setting"), Vector3.zero
            ,
            Quaternion.identity
         );

        SettingViews storeView = shopObject.GetComponent<SettingViews>();
        if (storeView != null)
        {
            storeView.m_BackViewInd = 1;
            shopObject.SetActive(true);
            // Passing false keeps the prefab's local position and scale relative to m_DialogParent
            // instead of its world placement.
            shopObject.transform.SetParent(m_DialogParent, false);
        }
    }
}
