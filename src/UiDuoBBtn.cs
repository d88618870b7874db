/*
 * Button that, on every click, creates a new DuobaoHall view from its prefab. When the instance
 * has a DuobaoHallView, it sets m_BackViewInd to 1, activates the instance and parents it under
 * m_DialogParent without keeping its world position.
 */
using UnityEngine;
using UnityEngine.UI;

public class UiDuoBBtn : MonoBehaviour
{
    public Transform m_DialogParent;
    // Use this for initialization
    void Start()
    {
        Button button = this.GetComponent<Button>();
        button.onClick.AddListener(onClick);
    }

    // Update is called once per frame
    void Update()
    {
    }

    void onClick()
    {
        GameObject shopObject = Object.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Duobao/DuobaoHall"), Vector3.zero,
            Quaternion.identity
         );

        DuobaoHallView storeView = shopObject.GetComponent<DuobaoHallView>();
        if (storeView != null)
        {
            storeView.m_BackViewInd = 1;
            shopObject.SetActive(true);
            shopObject.transform.SetParent(m_DialogParent, false);
        }
    }
}
