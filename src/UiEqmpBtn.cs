/*
 * Button that, on every click, creates a fresh equipment view from its prefab. Only when an
 * EquipmentViews component is found does it set m_BackViewInd to 1, show the instance and attach
 * it under m_DialogParent in local space.
 */
using UnityEngine;
using UnityEngine.UI;

public class UiEqmpBtn : MonoBehaviour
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
        GameObject shopObject = Object.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Equipment/equipment"),
            Vector3.zero
            ,
            Quaternion.identity
         );

        EquipmentViews storeView = shopObject.GetComponent<EquipmentViews>();
        if (storeView != null)
        {
            storeView.m_BackViewInd = 1;
            shopObject.SetActive(true);
            shopObject.transform.SetParent(m_DialogParent, false);
        }
    }
}
