/*
 * Button that creates a new shop view from its prefab on each click, activates it and parents it
 * under m_DialogParent. Unlike the other dialog buttons, it sets no m_BackViewInd.
 */
using UnityEngine;
using UnityEngine.UI;

public class UiGetCoinBtn : MonoBehaviour
{
    public Transform m_DialogParent;

    // Use this for initialization
    void Start()
	{
		Button button = this.GetComponent<Button>();
		button.onClick.AddListener(onClick);
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	void onClick()
	{
        GameObject shopObject = Object.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Shop/shop"),
            Vector3.zero
            ,
            Quaternion.identity
         );

        shopObject.SetActive(true);
        shopObject.transform.SetParent(m_DialogParent, false);
    }
}
